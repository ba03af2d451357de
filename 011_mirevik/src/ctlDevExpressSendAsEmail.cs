/*
 * Exports a report document to a file in the user's application data folder and opens an email
 * compose view with that file attached. Next checks the chosen file type and name, then asks
 * CheckAutomation whether automation configs exist for the project's corporate division and
 * automation type. If they do, SendAutomatedEmails opens one compose view per config addressed to
 * matching contacts; otherwise SendRegularEmail opens a single blank one. CheckAutomation must run
 * first because it sets _corpDivId, which SendAutomatedEmails reads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mirevik.Email.ComposeEmail;
using jalvoTec.Repositories;
using bribeRia;

#pragma warning disable IDE1006 // Naming Styles
namespace mirevik
{
    public partial class ctlDevExpressSendAsEmail : UserControl
    {
        private readonly int _projectId;
        private readonly int _itemId;
        private readonly string _automationType;
        private readonly PrintingSystemBase _document;
        /// <summary>
        /// Written by CheckAutomation and read by SendAutomatedEmails; 0 means the project has no
        /// division.
        /// </summary>
        private int _corpDivId;

        public ctlDevExpressSendAsEmail(int projectId, int itemId, string fileName, string automationType, PrintingSystemBase document)
        {
            InitializeComponent();
            // Selects the first item, PDF, so the type combo starts with a value.
            cboFileType.SelectedIndex = 0;
            _projectId = projectId;
            _itemId = itemId;
            _automationType = automationType;
            _document = document;
            // The control owns the document: disposing the control disposes it, so the caller must
            // not use it afterward.
            Disposed += (s, e) => _document.Dispose();
            txtFilename.Text = fileName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void txtFilename_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box acts like clicking Next.
            if (e.KeyCode == Keys.Return) btnNext.PerformClick();
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboFileType.Text))
            {
                XtraMessageBox.Show("You must choose a file type to continue. Please try again.", "Choose a File Type");
                return;
            }

            // Any one of these characters stops the export; all other characters go into the file
            // path unchanged.
            if (txtFilename.Text.IndexOfAny(new char[] { '/', ':', '\\', ',', '#', '<', '>', '|', ';', '*' }) >= 0)
            {
                XtraMessageBox.Show("The name cannot contain ':', '/', '\\', ',', '<', '>', '|', ';', '#' special characters.  Please supply a valid name for the file and try again.");
                return;
            }

            try
            {
                // Database and export exceptions are caught below and shown in a message box, and
                // the form stays open.
                if (await CheckAutomation())
                    await SendAutomatedEmails();
                else
                    SendRegularEmail();
                ParentForm.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private async System.Threading.Tasks.Task<bool> CheckAutomation()
        {
            // An empty automation type, or a project whose division id is null (mapped to 0),
            // means no automation.
            if (string.IsNullOrEmpty(_automationType)) return false;
            using var repository = new jalvoTec.EMDataContext();
            _corpDivId = await repository.Projects.AsNoTracking().Where(p => p.ProjectId == _projectId).Select(p => p.CorporateDivisionId).SingleOrDefaultAsync() ?? 0;
            if (_corpDivId == 0) return false;
            var repo = new jalvoTec.Repositories.EMAutomationConfigRepository(repository);
            // True only when at least one config exists for this division and type.
            return await repo.GetCountByType(_corpDivId, _automationType) > 0;
        }

        private async System.Threading.Tasks.Task SendAutomatedEmails()
        {
            using var repository = new jalvoTec.EMDataContext();
            var projContacts = await new EMProjectContactRepository(repository).GetForAutomatedEmailAsync(_projectId);
            const string poEmail = "PO Email";
            // Vendor PO contacts are loaded only for the "PO Email" type; the other branch matches
            // project contacts instead.
            var poContacts = _automationType == poEmail ? await new EMContactRepository(repository).GetFromVendorPO(_itemId) : new System.Collections.Generic.List<jalvoTec.BusinessObjects.EMContact>();
            var emailConfigs = await new EMAutomationConfigRepository(repository).GetByType(_corpDivId, _automationType);
            var hasDefaultFallback = false;
            // Each config opens its own compose view and writes the attachment again to the same
            // path.
            foreach (var c in emailConfigs)
            {
                var contactType = c.ContactType.Trim();
                bool hasEmail;
                System.Collections.Generic.List<string> toContacts;
                if (_automationType == poEmail)
                {
                    var contacts = poContacts.Where(c => !string.IsNullOrEmpty(c.Type) && c.Type.Trim() == contactType).ToList();
                    hasEmail = contacts.Count > 0;
                    toContacts = contacts.Where(c => c.WorkEmail != null).Select(c => c.WorkEmail.Trim()).ToList();
                }
                else
                {
                    var projectContacts = projContacts.Where(pc => !string.IsNullOrEmpty(pc.ProjectContactType) && pc.ProjectContactType.Trim() == contactType).ToList();
                    hasEmail = projectContacts.Count > 0;
                    toContacts = projectContacts.Where(pc => pc.Contact.WorkEmail != null).Select(pc => pc.Contact.WorkEmail.Trim()).ToList();
                }

                // A config whose contact type matches no contact falls back to one blank email per
                // run. For example, three configs with two unmatched open one addressed view and
                // one blank view. A matched contact with no work email still counts as a match, so
                // that config opens a view with an empty To list rather than falling back.
                if (!hasEmail)
                {
                    if (!hasDefaultFallback) SendRegularEmail();
                    hasDefaultFallback = true;
                    continue;
                }

                ComposeEmailView.Open(
                    toContacts,
                    ProjectContactEmails(projContacts, c.CCType),
                    ProjectContactEmails(projContacts, c.BCCType),
                    c.EmailSubject,
                    null,
                    c.EmailTemplate?.ID,
                    c.UseDefaultEmailSignature ?? true,
                    new DocumentParentKey(DocumentParentType.Project, _projectId),
                    new[] { WriteAttachment() }
                );
            }
        }

        /// <summary>
        /// Types are compared after trimming; a null contactType never matches, because only
        /// contacts with a non-empty type are kept.
        /// </summary>
        private static System.Collections.Generic.List<string> ProjectContactEmails(System.Collections.Generic.List<jalvoTec.BusinessObjects.EMProjectContact> projContacts, string contactType)
            => projContacts.Where(pc => !string.IsNullOrEmpty(pc.ProjectContactType) && pc.ProjectContactType.Trim() == contactType?.Trim() && pc.Contact.WorkEmail != null).Select(pc => pc.Contact.WorkEmail.Trim()).ToList();

        private void SendRegularEmail()
        {
            var parentKey = new DocumentParentKey(DocumentParentType.Project, _projectId);
            var attachment = new[] { WriteAttachment() };
            ComposeEmailView.Open(null, null, null, null, null, null, true, parentKey, attachment);
        }

        private string WriteAttachment()
        {
            var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mirevik", "Documents");
            // The file name is the typed name plus the export extension for the chosen type; for
            // example, "Report" with PDF selected gives Report plus the PDF extension. A file
            // already at that path is overwritten.
            var filePath = Path.Combine(folderPath, txtFilename.Text + "." + ReportEngine.GetExportExtension(cboFileType.Text));

            // Creates the folder if it does not exist; this must happen before the write, which
            // would fail without it.
            Directory.CreateDirectory(folderPath);
            System.IO.File.WriteAllBytes(filePath, ReportEngine.Export(_document, cboFileType.Text));

            return filePath;
        }
    }
}
