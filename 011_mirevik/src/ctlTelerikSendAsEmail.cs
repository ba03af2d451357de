/*
 * Shows a small form that asks for a document name and an export format. It renders a Telerik
 * report source to bytes, saves the file under the user's application data folder, and opens an
 * email compose view with that file attached. Next, or Enter in the name box, first checks the
 * name. It then calls CheckAutomation, which fills the corpDivId and automationType fields that
 * SendAutomatedEmails reads later. The automated path opens a compose view with pre-filled
 * recipients for each matching automation config; otherwise one blank compose view opens. The host
 * form closes afterwards.
 */
using DevExpress.XtraEditors;
using mirevik.Email.ComposeEmail;
using jalvoTec;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace mirevik;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public class ctlTelerikSendAsEmail : System.Windows.Forms.UserControl
{

  #region Dispose

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  [DebuggerNonUserCode()]
  protected override void Dispose(bool disposing)
  {
    try
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
    }
    finally
    {
      base.Dispose(disposing);
    }
  }

  #endregion Dispose

  #region Component Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  [DebuggerStepThrough()]
  private void InitializeComponent()
  {
    layoutControlSendTelerikReport = new DevExpress.XtraLayout.LayoutControl();
    Root = new DevExpress.XtraLayout.LayoutControlGroup();
    txtFilename = new DevExpress.XtraEditors.TextEdit();
    layoutItemDocName = new DevExpress.XtraLayout.LayoutControlItem();
    emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
    btnNext = new DevExpress.XtraEditors.SimpleButton();
    layoutItemNext = new DevExpress.XtraLayout.LayoutControlItem();
    btnCancel = new DevExpress.XtraEditors.SimpleButton();
    layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
    cboFileType = new DevExpress.XtraEditors.ComboBoxEdit();
    layoutItemFileType = new DevExpress.XtraLayout.LayoutControlItem();
    lblWarning = new DevExpress.XtraEditors.LabelControl();
    layoutItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
    ((ISupportInitialize)layoutControlSendTelerikReport).BeginInit();
    layoutControlSendTelerikReport.SuspendLayout();
    ((ISupportInitialize)Root).BeginInit();
    ((ISupportInitialize)txtFilename.Properties).BeginInit();
    ((ISupportInitialize)layoutItemDocName).BeginInit();
    ((ISupportInitialize)emptySpaceItem1).BeginInit();
    ((ISupportInitialize)layoutItemNext).BeginInit();
    ((ISupportInitialize)layoutItemCancel).BeginInit();
    ((ISupportInitialize)cboFileType.Properties).BeginInit();
    ((ISupportInitialize)layoutItemFileType).BeginInit();
    ((ISupportInitialize)layoutItemLabel).BeginInit();
    SuspendLayout();
    // 
    // layoutControlSendTelerikReport
    // 
    layoutControlSendTelerikReport.Controls.Add(lblWarning);
    layoutControlSendTelerikReport.Controls.Add(cboFileType);
    layoutControlSendTelerikReport.Controls.Add(btnCancel);
    layoutControlSendTelerikReport.Controls.Add(btnNext);
    layoutControlSendTelerikReport.Controls.Add(txtFilename);
    layoutControlSendTelerikReport.Dock = System.Windows.Forms.DockStyle.Fill;
    layoutControlSendTelerikReport.Location = new System.Drawing.Point(0, 0);
    layoutControlSendTelerikReport.Name = "layoutControlSendTelerikReport";
    layoutControlSendTelerikReport.Root = Root;
    layoutControlSendTelerikReport.Size = new System.Drawing.Size(459, 193);
    layoutControlSendTelerikReport.TabIndex = 181;
    layoutControlSendTelerikReport.Text = "layoutControl1";
    // 
    // Root
    // 
    Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
    Root.GroupBordersVisible = false;
    Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemDocName, emptySpaceItem1, layoutItemNext, layoutItemCancel, layoutItemFileType, layoutItemLabel });
    Root.Name = "Root";
    Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
    Root.Size = new System.Drawing.Size(459, 193);
    Root.TextVisible = false;
    // 
    // txtFilename
    // 
    txtFilename.Location = new System.Drawing.Point(134, 4);
    txtFilename.Name = "txtFilename";
    txtFilename.Size = new System.Drawing.Size(321, 32);
    txtFilename.StyleController = layoutControlSendTelerikReport;
    txtFilename.TabIndex = 4;
    txtFilename.KeyDown += txtFilename_KeyDown;
    // 
    // layoutItemDocName
    // 
    layoutItemDocName.Control = txtFilename;
    layoutItemDocName.Location = new System.Drawing.Point(0, 0);
    layoutItemDocName.Name = "layoutItemDocName";
    layoutItemDocName.Size = new System.Drawing.Size(455, 36);
    layoutItemDocName.Text = "Document Name";
    layoutItemDocName.TextSize = new System.Drawing.Size(118, 19);
    // 
    // emptySpaceItem1
    // 
    emptySpaceItem1.Location = new System.Drawing.Point(0, 95);
    emptySpaceItem1.Name = "emptySpaceItem1";
    emptySpaceItem1.Size = new System.Drawing.Size(455, 58);
    // 
    // btnNext
    // 
    btnNext.Location = new System.Drawing.Point(231, 157);
    btnNext.Name = "btnNext";
    btnNext.Size = new System.Drawing.Size(224, 32);
    btnNext.StyleController = layoutControlSendTelerikReport;
    btnNext.TabIndex = 6;
    btnNext.Text = "Next";
    btnNext.Click += btnOk_Click;
    // 
    // layoutItemNext
    // 
    layoutItemNext.Control = btnNext;
    layoutItemNext.Location = new System.Drawing.Point(227, 153);
    layoutItemNext.Name = "layoutItemNext";
    layoutItemNext.Size = new System.Drawing.Size(228, 36);
    layoutItemNext.TextVisible = false;
    // 
    // btnCancel
    // 
    btnCancel.Location = new System.Drawing.Point(4, 157);
    btnCancel.Name = "btnCancel";
    btnCancel.Size = new System.Drawing.Size(223, 32);
    btnCancel.StyleController = layoutControlSendTelerikReport;
    btnCancel.TabIndex = 7;
    btnCancel.Text = "Cancel";
    btnCancel.Click += btnCancel_Click;
    // 
    // layoutItemCancel
    // 
    layoutItemCancel.Control = btnCancel;
    layoutItemCancel.Location = new System.Drawing.Point(0, 153);
    layoutItemCancel.Name = "layoutItemCancel";
    layoutItemCancel.Size = new System.Drawing.Size(227, 36);
    layoutItemCancel.TextVisible = false;
    // 
    // cboFileType
    // 
    cboFileType.EditValue = "PDF";
    cboFileType.Location = new System.Drawing.Point(134, 63);
    cboFileType.Name = "cboFileType";
    cboFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    cboFileType.Properties.Items.AddRange(new object[] { "PDF", "DOCX", "XLSX", "XPS", "PPTX", "CSV", "IMAGE" });
    cboFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
    cboFileType.Size = new System.Drawing.Size(321, 32);
    cboFileType.StyleController = layoutControlSendTelerikReport;
    cboFileType.TabIndex = 8;
    // 
    // layoutItemFileType
    // 
    layoutItemFileType.Control = cboFileType;
    layoutItemFileType.Location = new System.Drawing.Point(0, 59);
    layoutItemFileType.Name = "layoutItemFileType";
    layoutItemFileType.Size = new System.Drawing.Size(455, 36);
    layoutItemFileType.Text = "File Type";
    layoutItemFileType.TextSize = new System.Drawing.Size(118, 19);
    // 
    // lblWarning
    // 
    lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
    lblWarning.Appearance.Options.UseForeColor = true;
    lblWarning.Location = new System.Drawing.Point(4, 40);
    lblWarning.Name = "lblWarning";
    lblWarning.Size = new System.Drawing.Size(420, 19);
    lblWarning.StyleController = layoutControlSendTelerikReport;
    lblWarning.TabIndex = 10;
    lblWarning.Text = "*Do not include the file extension or any special characters.";
    // 
    // layoutItemLabel
    // 
    layoutItemLabel.Control = lblWarning;
    layoutItemLabel.Location = new System.Drawing.Point(0, 36);
    layoutItemLabel.Name = "layoutItemLabel";
    layoutItemLabel.Size = new System.Drawing.Size(455, 23);
    layoutItemLabel.TextVisible = false;
    // 
    // ctlTelerikSendAsEmail
    // 
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    Controls.Add(layoutControlSendTelerikReport);
    Name = "ctlTelerikSendAsEmail";
    Size = new System.Drawing.Size(459, 193);
    ((System.ComponentModel.ISupportInitialize)layoutControlSendTelerikReport).EndInit();
    layoutControlSendTelerikReport.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)Root).EndInit();
    ((System.ComponentModel.ISupportInitialize)txtFilename.Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)layoutItemDocName).EndInit();
    ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
    ((System.ComponentModel.ISupportInitialize)layoutItemNext).EndInit();
    ((System.ComponentModel.ISupportInitialize)layoutItemCancel).EndInit();
    ((System.ComponentModel.ISupportInitialize)cboFileType.Properties).EndInit();
    ((System.ComponentModel.ISupportInitialize)layoutItemFileType).EndInit();
    ((System.ComponentModel.ISupportInitialize)layoutItemLabel).EndInit();
    ResumeLayout(false);

  }

  #endregion Component Designer generated code

  #region Fields

  private IContainer components;

  private DevExpress.XtraLayout.LayoutControl layoutControlSendTelerikReport;
  private SimpleButton btnCancel;
  private SimpleButton btnNext;
  internal TextEdit txtFilename;
  private DevExpress.XtraLayout.LayoutControlGroup Root;
  private DevExpress.XtraLayout.LayoutControlItem layoutItemDocName;
  private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
  private DevExpress.XtraLayout.LayoutControlItem layoutItemNext;
  private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
  private ComboBoxEdit cboFileType;
  private DevExpress.XtraLayout.LayoutControlItem layoutItemFileType;
  private LabelControl lblWarning;
  private DevExpress.XtraLayout.LayoutControlItem layoutItemLabel;
  /// <summary>
  /// Picks the DocumentParentType for the compose view; only Project records are checked for
  /// automation.
  /// </summary>
  private readonly RecordType recordType;
  private readonly int entityID;
  private readonly ReportSource rSource;
  /// <summary>
  /// Set by CheckAutomation from the project's corporate division, with 0 when the project has
  /// none; SendAutomatedEmails reads it to fetch configs.
  /// </summary>
  private int corpDivId;
  /// <summary>
  /// Stays empty unless CheckAutomation finds a report kind in the report source's text; empty
  /// means the regular email path is used.
  /// </summary>
  private string automationType = string.Empty;
  /// <summary>
  /// Used in the default document name and, for PO emails, as the key for looking up vendor
  /// contacts.
  /// </summary>
  private readonly int itemId;


  #endregion Fields

  #region Constructor

  /// <summary>
  /// Builds the default document name from repName. For example, "PhaseQuote" with itemID 42 gives
  /// "Quote 42", "DepositInvoice" gives "Deposit Invoice for Quote 42", and any other name is used
  /// unchanged.
  /// </summary>
  public ctlTelerikSendAsEmail(RecordType RecType, int MainID, int itemID, string repName, ReportSource src)
  {
    InitializeComponent();

    // Selects the first list entry, "PDF", so a format is always chosen at start.
    cboFileType.SelectedIndex = 0;

    recordType = RecType;
    entityID = MainID;
    rSource = src;
    itemId = itemID;

    if (repName == "LineItemQuote" | repName == "PhaseQuote") txtFilename.Text = "Quote " + itemId.ToString();
    else if (repName == "DepositInvoice") txtFilename.Text = "Deposit Invoice for Quote " + itemId.ToString();
    else txtFilename.Text = repName;
  }

  #endregion Constructor

  private void btnCancel_Click(object sender, EventArgs e)
  {
    ParentForm.Close();
  }

  private void txtFilename_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {
    // Enter runs the same checks and send path as clicking Next.
    if (e.KeyCode == System.Windows.Forms.Keys.Return)
    {
      btnNext.PerformClick();
    }
  }

  private async void btnOk_Click(object sender, EventArgs e)
  {
    // Typing in the combo is disabled, so its text is always a list entry or empty.
    if (!string.IsNullOrEmpty(cboFileType.Text))
    {
      // Rejects a name containing any of these characters, because the name becomes part of a file
      // path.
      if (txtFilename.Text.Contains("/") | txtFilename.Text.Contains(":") | txtFilename.Text.Contains("\\") | txtFilename.Text.Contains(",") | txtFilename.Text.Contains("#") | txtFilename.Text.Contains("<") | txtFilename.Text.Contains(">") | txtFilename.Text.Contains("|") | txtFilename.Text.Contains(";") | txtFilename.Text.Contains("*"))
      {
        XtraMessageBox.Show("The name cannot contain ':', '/', '\\', ',', '<', '>', '|', ';', '#' special characters.  Please supply a valid name for the file and try again.");
        return;
      }

      // Must run before either send method, since it sets corpDivId and automationType.
      var isAutomated = await CheckAutomation();

      if (isAutomated)
      {
        await SendAutomatedEmails();
      }
      else
      {
        SendRegularEmail();
      }

      ParentForm.Close();
    }
    else
    {
      XtraMessageBox.Show("You must choose a file type to continue. Please try again.", "Choose a File Type");
    }
  }

  /// <summary>
  /// Returns true only for Project records whose corporate division has at least one automation
  /// config for the report kind; every other case returns false.
  /// </summary>
  private async Task<bool> CheckAutomation()
  {
    if (recordType == RecordType.Project)
    {
      using var context = new EMDataContext();

      // A null CorporateDivisionId, or no matching project, becomes 0, which ends the check.
      corpDivId = await context.Projects.AsNoTracking().Where(p => p.ProjectId == entityID).Select(p => p.CorporateDivisionId).SingleOrDefaultAsync() ?? 0;

      if (corpDivId == 0)
      {
        return false;
      }
      else
      {
        // The tests run in order and a later match overwrites an earlier one, so text containing
        // both "Quote" and "Invoice" ends up as "Invoice Email".
        if (rSource.ToString().Contains("Quote")) automationType = "Quote Email";
        if (rSource.ToString().Contains("PO") || rSource.ToString().Contains("Purchase")) automationType = "PO Email";
        if (rSource.ToString().Contains("Invoice")) automationType = "Invoice Email";

        if (automationType == string.Empty) return false;

        var rCount = await new EMAutomationConfigRepository(context).GetCountByType(corpDivId, automationType);

        return rCount > 0;
      }
    }

    return false;
  }

  /// <summary>
  /// Loads the project's contacts and, for PO emails, the vendor contacts for itemId. Then, for
  /// each config of this division and type, it keeps the contacts whose trimmed type equals the
  /// config's ContactType.
  /// </summary>
  private async Task SendAutomatedEmails()
  {
    using var context = new EMDataContext();

    var repoAC = new EMAutomationConfigRepository(context);

    var contacts = new List<jalvoTec.BusinessObjects.EMContact>();

    var repoPC = new EMProjectContactRepository(context);
    var pcs = await repoPC.GetForAutomatedEmailAsync(entityID);
    var projectContacts = pcs;

    if (automationType == "PO Email")
    {
      var rContacts = await new EMContactRepository(context).GetFromVendorPO(itemId);
      contacts = rContacts;
    }

    var result = await repoAC.GetByType(corpDivId, automationType);

    var configs = result;

    var count = 0;

    foreach (var config in configs)
    {
      var l1 = new List<jalvoTec.BusinessObjects.EMProjectContact>();
      var l2 = new List<jalvoTec.BusinessObjects.EMContact>();

      if (automationType == "PO Email") l2 = contacts.Where(c => !string.IsNullOrEmpty(c.Type) && c.Type.Trim() == config.ContactType.Trim()).ToList();
      else l1 = projectContacts.Where(c => !string.IsNullOrEmpty(c.ProjectContactType) && c.ProjectContactType.Trim() == config.ContactType.Trim()).ToList();

      if (l1.Count > 0 || l2.Count > 0)
      {

        // For PO emails the To list comes from vendor contacts; otherwise it comes from project
        // contacts. Contacts with no work email are skipped.
        IEnumerable<string> to = (automationType) switch
        {
          "PO Email" => l2.Where(c => c.WorkEmail != null).Select(c => c.WorkEmail.Trim()),
          _ => l1.Where(pc => pc.Contact.WorkEmail != null).Select(pc => pc.Contact.WorkEmail.Trim()),
        };

        // Project contacts whose type equals CCType. When CCType is null, no non-empty type
        // matches, so cc is empty.
        var cc = projectContacts.Where(pc => !string.IsNullOrEmpty(pc.ProjectContactType) && pc.ProjectContactType.Trim() == config.CCType?.Trim())
                       .Where(pc => pc.Contact.WorkEmail != null)
                       .Select(pc => pc.Contact.WorkEmail.Trim());

        // Uses the same CCType filter as cc, so it yields the same addresses.
        var bcc = projectContacts.Where(pc => !string.IsNullOrEmpty(pc.ProjectContactType) && pc.ProjectContactType.Trim() == config.CCType?.Trim())
                       .Where(pc => pc.Contact.WorkEmail != null)
                       .Select(pc => pc.Contact.WorkEmail.Trim());

        DocumentParentType type = DocumentParentType.Undefined;

        // Only Project records reach this method, because CheckAutomation returns false for all
        // other types, so the Project case is the one taken.
        switch (recordType)
        {
          case RecordType.Project:
            type = DocumentParentType.Project;
            break;

          case RecordType.ServiceTicket:
            type = DocumentParentType.ServiceTicket;
            break;

          case RecordType.ServiceableItem:
            type = DocumentParentType.ServiceableItem;
            break;

          case RecordType.ServiceAgreement:
            type = DocumentParentType.ServiceAgreement;
            break;

          case RecordType.HelpDesk:
            type = DocumentParentType.HelpDeskIncident;
            break;

          default:
            throw new Exception("???");
        }

        DocumentParentKey key = new(type, entityID);

        // For example, the name "Quote 42" with "PDF" gives AppData\emanage\Documents\Quote
        // 42.pdf. Each matching config writes to the same path again.
        var saveFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + txtFilename.Text + "." + cboFileType.Text.ToLower();

        ReportProcessor reportProcessor = new();
        // The combo text is passed as the Telerik rendering format, with an empty parameter table.
        RenderingResult result1 = reportProcessor.RenderReport(cboFileType.Text, rSource, new Hashtable());

        // A failed write only shows the error message; the compose view still opens with that path
        // attached.
        try
        {
          System.IO.File.WriteAllBytes(saveFileName, result1.DocumentBytes);
        }
        catch (Exception ex)
        {
          XtraMessageBox.Show(ex.Message);
        }

        // When UseDefaultEmailSignature is null, the default signature is used.
        ComposeEmailView.Open(to, cc, bcc, config.EmailSubject, null, config.EmailTemplate?.ID, config.UseDefaultEmailSignature.GetValueOrDefault(true), key, [saveFileName]);

        to = null; cc = null; bcc = null; saveFileName = null; reportProcessor = null; result1 = null;
      }
      else
      {
        // Only the first config with no matching contacts falls back to a regular email; later
        // ones open nothing.
        if (count == 0) SendRegularEmail();
        count += 1;
      }
    }
  }

  /// <summary>
  /// Renders and saves the report the same way as the automated path, then opens a compose view
  /// with no recipients, subject or template. Record types with no mapping get Undefined instead of
  /// throwing.
  /// </summary>
  private void SendRegularEmail()
  {
    var saveFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + txtFilename.Text + "." + cboFileType.Text.ToLower();

    ReportProcessor reportProcessor = new();
    RenderingResult result1 = reportProcessor.RenderReport(cboFileType.Text, rSource, new Hashtable());

    DocumentParentType type = DocumentParentType.Undefined;

    switch (recordType)
    {
      case RecordType.Project:
        type = DocumentParentType.Project;
        break;

      case RecordType.ServiceTicket:
        type = DocumentParentType.ServiceTicket;
        break;

      case RecordType.ServiceableItem:
        type = DocumentParentType.ServiceableItem;
        break;

      case RecordType.ServiceAgreement:
        type = DocumentParentType.ServiceAgreement;
        break;

      case RecordType.HelpDesk:
        type = DocumentParentType.HelpDeskIncident;
        break;

      default:
        type = DocumentParentType.Undefined;
        break;
    }

    DocumentParentKey key = new(type, entityID);

    try
    {
      System.IO.File.WriteAllBytes(saveFileName, result1.DocumentBytes);
    }
    catch (Exception e)
    {
      XtraMessageBox.Show(e.Message);
    }

    ComposeEmailView.Open(null, null, null, null, null, null, true, key, [saveFileName]);
  }
}
