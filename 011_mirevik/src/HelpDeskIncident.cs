/*
 * Edits the single incident held by the parent window as thisIncident, writing each picker change
 * straight onto that object. On Load it fills the lookups from the parent's data context. For an
 * existing incident it then copies the stored values and documents in. Save hands the incident to
 * the parent's incident service, adding it first when its id is 0, and shows a flyout that the
 * timer hides. Close and reopen ask for confirmation, call the service, swap the parent's bar
 * buttons and toggle the editable controls. The company, service agreement and contact pickers can
 * each set the company picker to keep the incident's company consistent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class HelpDeskIncident : UserControl
{
    /// <summary>
    /// Read by the print and KB-article handlers, which act only when it is nonzero or positive
    /// respectively.
    /// </summary>
    private int HelpDeskIncidentID;
    private MainHelpDeskWindow parentWindow;

    public HelpDeskIncident(MainHelpDeskWindow mainWindow)
    {
        Load += HelpDeskIncident_Load;
        InitializeComponent();
        // Set only after InitializeComponent, so any handler that runs inside InitializeComponent
        // sees a null parentWindow.
        parentWindow = mainWindow;
    }

    private void HelpDeskIncident_Load(object sender, EventArgs e)
    {
        // Only non-deleted companies; ID becomes the value member, so EditValue is a CompanyId.
        var Companies = from c in parentWindow.context.Companies
                        where c.Deleted == 0
                        select new { ID = c.CompanyId, c.CompanyName, c.LocationName };
        LoadDropDown(cboCompany, Companies, "ID", "CompanyName");

        // The join gives each agreement row its company's CompanyId column, which
        // cboServiceAgreement_EditValueChanged reads with GetColumnValue to move the company
        // picker.
        var ServiceAgreements = from s in parentWindow.context.ServiceAgreements
                                join c in parentWindow.context.Companies on s.CompanyId equals c.CompanyId
                                where s.Deleted == 0
                                select new { ID = s.ServiceAgreementId, c.CompanyName, s.ServiceAgreementStatus, s.AgreementStart, c.LocationName, c.CompanyId };
        LoadDropDown(cboServiceAgreement, ServiceAgreements, "ID", "CompanyName");
        // Replaces the width ConfigureDropdown just computed from the columns.
        cboServiceAgreement.Properties.PopupWidth = 500;

        var CorporationDivisions = from cd in parentWindow.context.CorporateDivision
                                   where cd.Active == 1
                                   select new { ID = cd.CorporateDivisionId, cd.Name };
        LoadDropDown(cboCorporateDivision, CorporationDivisions, "ID", "Name");

        // Contact rows carry CompanyId for the same company sync done in
        // cboCompanyContact_EditValueChanged.
        var CompanyContacts = from c in parentWindow.context.Contacts
                              join company in parentWindow.context.Companies on c.CompanyId equals company.CompanyId
                              where c.Deleted == 0
                              select new
                              {
                                  ID = c.ContactId,
                                  ContactName = c.FirstName + " " + c.LastName,
                                  CompanyName = company.CompanyName,
                                  Type = c.ContactType,
                                  company.CompanyId
                              };
        LoadDropDown(cboCompanyContact, CompanyContacts, "ID", "ContactName");
        cboCompanyContact.Properties.PopupWidth = 600;

        // Plain strings with no value member, so the selected string itself is stored as the
        // priority.
        cboIncidentPriority.Properties.DataSource = new List<string> { "Low", "Medium", "High", "Urgent" };
        // Selects "Low"; for an existing incident LoadExistingIncident overwrites it just below.
        cboIncidentPriority.ItemIndex = 0;

        // A zero id means a new, unsaved incident, which keeps the defaults and has no documents
        // to list.
        if (parentWindow.thisIncident.HelpDeskIncidentId != 0)
        {
            LoadExistingIncident();
            loadDocuments();
        }

        // Runs after loading so a closed incident shows its values but cannot be edited.
        if (parentWindow.thisIncident.Closed == 1)
            DisableForm();

    }

    private void loadDocuments()
    {
        List<HelpDeskIncidentDocuments> hdDocs = parentWindow.incidentService.getDocumentsForIncident(parentWindow.thisIncident.HelpDeskIncidentId);
        listAttachments.DataSource = hdDocs;
    }

    private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> query, string Value, string Display)
    {
        // Runs the query once so the count check and the data source use the same list.
        List<object> Y = query.ToList();
        ConfigureDropdown(cbo, Y, Value, Display);

        // A single-row list is preselected, e.g. a level list with one entry, which raises that
        // picker's EditValueChanged handler.
        if (Y.Count == 1)
            cbo.ItemIndex = 0;

    }

    /// <summary>
    /// Binds the list, searches by auto-filter on the second column, fits columns to content, then
    /// sizes the popup to the summed column widths.
    /// </summary>
    private void ConfigureDropdown(LookUpEdit cbo, System.Collections.ICollection datalist, string Value, string Display)
    {
        RepositoryItemLookUpEdit lookup = cbo.Properties;
        lookup.DataSource = datalist;
        lookup.ValueMember = Value;
        lookup.DisplayMember = Display;
        lookup.SearchMode = SearchMode.AutoFilter;
        lookup.AutoSearchColumnIndex = 1;
        cbo.Properties.BestFit();
        int n = 0;
        foreach (LookUpColumnInfo c in cbo.Properties.Columns)
            n += (int)c.Width;
        // E.g. fitted columns of 100 and 150 pixels give a popup width of 254.
        cbo.Properties.PopupWidth = (int)(n + 4);
    }
    public void LoadExistingIncident()
    {
        // The label is empty for id 0, otherwise it shows the id digits.
        lblIncidentNumber.Text = Conversions.ToString(Interaction.IIf(parentWindow.thisIncident.HelpDeskIncidentId == 0, "", parentWindow.thisIncident.HelpDeskIncidentId.ToString()));
        // Each assignment fires that picker's change handler, which writes back to thisIncident
        // and may cascade. Company comes before agreement so the explicit agreement wins over any
        // auto-pick. Contact comes last and can still change the company if the contact belongs
        // elsewhere.
        cboCompany.EditValue = parentWindow.thisIncident.CompanyId;
        cboServiceAgreement.EditValue = parentWindow.thisIncident.ServiceAgreementId;
        cboCorporateDivision.EditValue = parentWindow.thisIncident.CorporateDivisionId;
        // Setting the type reloads the level list through cboIncidentType_ValueChanged, so it must
        // precede the level assignment.
        cboIncidentType.EditValue = parentWindow.thisIncident.IncidentType;
        cboIncidentLevel.EditValue = parentWindow.thisIncident.IncidentLevel;
        cboIncidentStatus.EditValue = parentWindow.thisIncident.IncidentStatus;
        cboIncidentPriority.EditValue = parentWindow.thisIncident.IncidentPriority;
        cboIncidentFollowUpType.EditValue = parentWindow.thisIncident.FollowUpType;
        dateFollowUpOn.EditValue = parentWindow.thisIncident.FollowUpDate;
        // Raises RtfTextChanged, which stores the same text back on the incident.
        rteDescription.RtfText = parentWindow.thisIncident.Description;
        cboCompanyContact.EditValue = parentWindow.thisIncident.ContactId;
    }

    #region Open/Close/ReOpen Incidents
    private static bool canCloseFunc(DialogResult parameter)
    {
        // True for any result except Cancel.
        return (parameter != DialogResult.Cancel);
    }

    public bool AreYouSure(string description, string OKbuttonText)
    {
        // OK is the default button; only OK makes the method return true.
        var msgSettings = new XtraMessageBoxArgs(null, null)
        {
            DefaultButtonIndex = 0,
            Caption = "Confirm",
            Text = description,
            Buttons = new[] { DialogResult.OK, DialogResult.Cancel },
        };

        var answer = XtraMessageBox.Show(msgSettings);
        if (answer == DialogResult.OK)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Does nothing when declined. Otherwise it closes the incident by id, swaps the parent's close
    /// and reopen buttons, locks the form and redisplays the incident's values.
    /// </summary>
    public void CloseIncident()
    {
        if (AreYouSure("Close the Incident?", "Close"))
        {
            parentWindow.incidentService.CloseIncident(parentWindow.thisIncident.HelpDeskIncidentId);
            parentWindow.barbtnCloseIncident.Enabled = false;
            parentWindow.barbtnReOpenIncident.Enabled = true;
            DisableForm();
            LoadExistingIncident();
        }
    }

    public void ReOpenIncident()
    {
        // Mirror of CloseIncident: reopens through the service, re-enables the close button and
        // the form.
        if (AreYouSure("Reopen the Incident?", "Re-Open"))
        {
            parentWindow.incidentService.ReopenIncident(parentWindow.thisIncident.HelpDeskIncidentId);
            parentWindow.barbtnCloseIncident.Enabled = true;
            parentWindow.barbtnReOpenIncident.Enabled = false;
            EnableForm();
            LoadExistingIncident();
        }

    }
    private void DisableForm()
    {
        // The same fourteen controls as EnableForm; the two lists must stay in step. Print, close,
        // KB and the document list stay usable on a closed incident.
        var ctlList = new List<Control> { cboCompany, cboServiceAgreement, cboCompanyContact, btnAddQuickContact, cboCorporateDivision,
            cboIncidentType , cboIncidentLevel, cboIncidentStatus,cboIncidentPriority, cboIncidentFollowUpType, dateFollowUpOn, btnAddDocument, rteDescription,btnSave};
        ctlList.ForEach(x => x.Enabled = false);
    }
    private void EnableForm()
    {
        var ctlList = new List<Control> { cboCompany, cboServiceAgreement, cboCompanyContact, btnAddQuickContact, cboCorporateDivision,
            cboIncidentType , cboIncidentLevel, cboIncidentStatus,cboIncidentPriority, cboIncidentFollowUpType, dateFollowUpOn, btnAddDocument, rteDescription,btnSave};
        ctlList.ForEach(x => x.Enabled = true);
    }
    #endregion
    #region Save/Print; CC; QC; LA
    private void btnSave_Click(object sender, EventArgs e)
    {
        // Only a new incident (id 0) is added before saving; an existing one is already tracked
        // and just saved.
        if (parentWindow.thisIncident.HelpDeskIncidentId == 0)
        {
            parentWindow.incidentService.addIncident(parentWindow.thisIncident);
        }
        parentWindow.incidentService.SaveChanges();
        // The flyout shows the success message until the 2000 ms timer tick hides it.
        FlyoutPanel1.ShowPopup();
        panelTimer.Start();
        // Refreshes the form, including the incident number label, from thisIncident after saving.
        LoadExistingIncident();
        parentWindow.setTabTitle();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        CloseIncident();
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        if (HelpDeskIncidentID == 0)
        {
            Interaction.MsgBox("Incident must be saved before printing.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            return;
        }
        // Passes the current user's id and the incident id; the last two arguments are built as
        // the same title text.
        subs.OpenReport("HelpDeskIncident", em7User.CurrentUser.UserID.ToString(), null, HelpDeskIncidentID.ToString(), string.Format("Help Desk Incident {0}", HelpDeskIncidentID), "Help Desk Incident " + HelpDeskIncidentID.ToString());

    }

    private void btnCreateKnowledgeBaseArticle_Click(object sender, EventArgs e)
    {
        if (HelpDeskIncidentID > 0)
        {
            // Runs the child-notes check before creating the article.
            subs.CheckHelpDeskIncidentChildNotes(HelpDeskIncidentID);
            subs.NewKBArticle(HelpDeskIncidentID);
        }

    }

    private void cboCompany_EditValueChanged(object sender, EventArgs e)
    {
        // A null EditValue converts to 0.
        int selectedValue = Conversions.ToInteger(((LookUpEdit)sender).EditValue);

        parentWindow.thisIncident.CompanyId = selectedValue;

        // Exactly one agreement for the company is picked automatically. None sets 0, which the
        // agreement handler ignores. Several leave the current choice alone.
        var sas = parentWindow.context.ServiceAgreements.Where(s => s.CompanyId == selectedValue).ToList();
        if (sas.Count == 1)
        {
            cboServiceAgreement.EditValue = sas[0].ServiceAgreementId;
            parentWindow.thisIncident.ServiceAgreementId = sas[0].ServiceAgreementId;
        }
        else if (sas.Count == 0)
        {
            cboServiceAgreement.EditValue = 0;
            parentWindow.thisIncident.ServiceAgreementId = 0;
        }

    }

    private void cboServiceAgreement_EditValueChanged(object sender, EventArgs e)
    {
        var saLookUp = (System.Windows.Forms.Control)sender as LookUpEdit;
        int thisSA = Conversions.ToInteger(saLookUp.EditValue);
        // Zero means no agreement, so the company is left unchanged.
        if (thisSA == 0)
            return;
        parentWindow.thisIncident.ServiceAgreementId = thisSA;

        var compCheck = saLookUp.GetColumnValue("CompanyId");
        // Equal company ids end the handler. Otherwise the company picker is moved, which fires
        // cboCompany_EditValueChanged. The next comparison is then equal, so the two handlers stop
        // after one round.
        if (Operators.ConditionalCompareObjectEqual(compCheck, parentWindow.thisIncident.CompanyId, false))
        {
            return;
        }
        else
        {
            parentWindow.thisIncident.CompanyId = Conversions.ToInteger(compCheck);
            cboCompany.EditValue = compCheck;
        }
    }

    private void cboCompanyContact_EditValueChanged(object sender, EventArgs e)
    {
        var cboContactLookUp = (System.Windows.Forms.Control)sender as LookUpEdit;

        int contactId = Conversions.ToInteger(cboContactLookUp.EditValue);
        parentWindow.thisIncident.ContactId = contactId;
        // A cleared contact is stored as 0 and skips the company check.
        if (parentWindow.thisIncident.ContactId == 0)
            return;
        var compCheck = cboContactLookUp.GetColumnValue("CompanyId");
        if (Operators.ConditionalCompareObjectEqual(compCheck, parentWindow.thisIncident.CompanyId, false))
        {
            return;
        }
        else
        {
            parentWindow.thisIncident.CompanyId = Conversions.ToInteger(compCheck);
            cboCompany.EditValue = compCheck;
        }

    }

    private void cboIncidentType_ValueChanged(object sender, EventArgs e)
    {
        LookUpEdit lookUp = sender as LookUpEdit;
        var typeSelectedVal = Conversions.ToString(lookUp.EditValue);
        // The type's ID column picks which levels to load, while the incident stores the type's
        // edit value as text.
        int typeSelectedID = Conversions.ToInteger(lookUp.GetColumnValue("ID"));
        parentWindow.thisIncident.IncidentType = typeSelectedVal;

        // Levels use "Level" as both value and display. A type with only one level gets it
        // selected, which stores it through cboIncidentLevel_ValueChanged.
        LoadDropDown(cboIncidentLevel, parentWindow.incidentService.getIncidentLevels(typeSelectedID).Cast<object>(), "Level", "Level");

    }
    private void cboIncidentLevel_ValueChanged(object sender, EventArgs e)
    {
        parentWindow.thisIncident.IncidentLevel = Conversions.ToString(cboIncidentLevel.EditValue);
    }
    private void cboIncidentStatus_ValueChanged(object sender, EventArgs e)
    {
        parentWindow.thisIncident.IncidentStatus = Conversions.ToString(cboIncidentStatus.EditValue);
    }
    private void cboIncidentPriority_ValueChanged(object sender, EventArgs e)
    {
        parentWindow.thisIncident.IncidentPriority = Conversions.ToString(cboIncidentPriority.EditValue);
    }
    private void cboIncidentFollowUpType_ValueChanged(object sender, EventArgs e)
    {
        parentWindow.thisIncident.FollowUpType = Conversions.ToString(cboIncidentFollowUpType.EditValue);
    }
    private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
    {
        // Like the other pickers, the choice is written straight to the incident; the designer
        // raises this before the constructor has set parentWindow.
        if (parentWindow == null)
            return;
        // An empty picker stores null rather than 0.
        parentWindow.thisIncident.CorporateDivisionId = cboCorporateDivision.EditValue == null ? (int?)null : Conversions.ToInteger(cboCorporateDivision.EditValue);
    }
    private void dateFollowUpOn_EditValueChanged(object sender, EventArgs e)
    {
        if (parentWindow == null)
            return;
        // A null edit value stores null.
        parentWindow.thisIncident.FollowUpDate = (DateTime?)dateFollowUpOn.EditValue;
    }
    private void rteDescription_RtfTextChanged(object sender, EventArgs e)
    {
        parentWindow.thisIncident.Description = rteDescription.RtfText;
    }
    private void panelTimer_Tick(object sender, EventArgs e)
    {
        FlyoutPanel1.HidePopup();
        // Stopping here makes the timer fire once per save.
        panelTimer.Stop();
    }

    private void btnAddQuickContact_Click(object sender, EventArgs e)
    {
        // A quick contact needs both the incident's company and its corporate division.
        if (parentWindow.thisIncident.CorporateDivisionId.HasValue)
        {
            var newContactWindow = new QuickContact(parentWindow.thisIncident.CompanyId, parentWindow.thisIncident.CorporateDivisionId.Value);
            subs.AddV7ToolWindow(newContactWindow, "Add Quick Contact", null);
            // LoadHDContact runs each time the quick contact window raises ContactSaved with the
            // new contact id.
            newContactWindow.ContactSaved += LoadHDContact;
        }
        else
        {
            Interaction.MsgBox("You must select a Corporate Division before adding a Quick Contact");
        }


    }
    /// <summary>
    /// Looks up the address of the contact's company through a stored procedure. It then builds
    /// indented lines: title, company, location, address, city/state/zip, then phone.
    /// </summary>
    public void LoadHDContact(int CID)
    {
        string contactPlaceHolderText = null;
        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
        var cm = new System.Data.SqlClient.SqlCommand();
        cm.Connection = cn;
        cn.Open();
        cm.CommandText = "EXEC LoadLocationAddress @CompanyID";
        cm.Parameters.AddWithValue("@CompanyID", subs.GetCompanyIDFromContact(CID));
        // Only the first row of the procedure's result is read.
        var rdr = cm.ExecuteReader(System.Data.CommandBehavior.SingleRow);
        if (rdr.Read())
        {
            contactPlaceHolderText = "  " + subs.GetContactTitle(CID) + "\r\n";
            contactPlaceHolderText += "  " + Strings.RTrim(rdr["CompanyName"] + "") + "\r\n";
            contactPlaceHolderText += "  " + Strings.RTrim(rdr["LocationName"] + "") + "\r\n";
            contactPlaceHolderText += "  " + Strings.RTrim(rdr["Address"] + "");
            // When Address2 is present it shares the address line after a comma. Otherwise the
            // address line just ends.
            if (!(rdr["Address2"] is DBNull))
            {
                contactPlaceHolderText += ", " + Strings.RTrim(rdr["Address2"] + "") + "\r\n";
            }
            else
            {
                contactPlaceHolderText += "\r\n";
            }

            contactPlaceHolderText += "  " + Strings.RTrim(rdr["City"] + "") + ", " + Strings.RTrim(rdr["State"] + "") + " " + Strings.RTrim(rdr["ZipCode"] + "");
        }

        rdr.Close();
        cn.Close();
        // The phone line is added even when no address row was found, so the text is then just
        // that line.
        contactPlaceHolderText += ("\r\n  " + ContactMenu.GetContactPhoneNumber(CID)).ToString();
    }

    private void btnAddDocument_Click(object sender, EventArgs e)
    {
        // Documents attach to the incident id, which exists only after saving.
        if (parentWindow.thisIncident.HelpDeskIncidentId == 0)
        {
            Interaction.MsgBox("Please save the Incident before adding a document.");
            return;
        }
        var ad = new ctlAttachDocuments(
            new jalvoTec.BusinessObjects.EMSupportIncident() { ID = parentWindow.thisIncident.HelpDeskIncidentId },
            loadDocuments);

        ad.Text += " to " + Text;
        ad.Show();
    }

    /// <summary>
    /// Attached to the list's DoubleClick event in the designer; a double-click with no document
    /// item selected does nothing.
    /// </summary>
    private void listAttachments_SelectedIndexChanged(object sender, EventArgs e)
    {
        var dataItem = listAttachments.SelectedItem as HelpDeskIncidentDocuments;
        if (dataItem == null)
            return;
        var previewFolder = String.Format("{0}{1}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\mirevik\\DocumentPreview");
        string location;
        try
        {
            var previewFolderFull = System.IO.Path.GetFullPath(previewFolder);
            // GetFileName drops any folder part of the stored name. A null name becomes the
            // preview folder itself, and the check below rejects it.
            location = System.IO.Path.GetFullPath(System.IO.Path.Combine(previewFolderFull, System.IO.Path.GetFileName(dataItem.OriginalFileName ?? "")));
            // The resolved file must sit directly in the preview folder. The comparison ignores
            // case and a trailing separator.
            if (!string.Equals(System.IO.Path.GetDirectoryName(location), previewFolderFull.TrimEnd(System.IO.Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
            {
                Interaction.MsgBox("There was an error downloading the file: the document name is not a valid file name.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }
            // Overwrites any earlier preview of the same name. Any I/O failure, such as a missing
            // preview folder, goes to the catch and nothing is launched.
            System.IO.File.WriteAllBytes(location, dataItem.Document);
        }
        catch (Exception ex)
        {
            Interaction.MsgBox($"There was an error downloading the file: {ex.Message}", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            return;
        }
        // Launches the written file by its path.
        var p = new Process();
        p.StartInfo = new ProcessStartInfo(location);
        p.Start();
    }
    #endregion

}
