/*
 * Exports the printing system it is given to the chosen file format and uploads the result as a
 * document attached to one project. The constructor fills in the name, picks the first file type
 * and loads the document types for the project's corporate division. Save checks the name and
 * document type, exports, builds a File mapped to the project's ProjectDocuments row, uploads it
 * and closes the host form. Any exception shows its message and leaves the form open for another
 * try.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bribeRia;

namespace mirevik
{
    /// <summary>
    /// Saves a report the DevExpress viewer built to a project's documents: the chosen name, file
    /// type and document type, exported from the printing system it is given.
    /// </summary>
    public partial class ctlSaveDevExpressReport : UserControl
    {
        private readonly int _projectId;
        private readonly PrintingSystemBase _document;
        /// <summary>
        /// Set by LoadDocTypes; 0 when the project is missing or has no division.
        /// </summary>
        private int _corpDivId;

        public ctlSaveDevExpressReport(int projectId, string fileName, PrintingSystemBase document)
        {
            InitializeComponent();
            _projectId = projectId;
            _document = document;
            // The control owns the printing system it is given, as the send-as-email panel does.
            Disposed += (s, e) => _document.Dispose();
            txtName.Text = fileName;
            // Index 0 is the first designer item, so the file type starts as PDF.
            cboFileType.SelectedIndex = 0;
            LoadDocTypes();
        }

        /// <summary>The project's document types, for the project's division.</summary>
        private void LoadDocTypes()
        {
            using (var db = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // SingleOrDefault throws if more than one project has this id.
                _corpDivId = db.Projects.AsNoTracking().Where(p => p.ProjectId == _projectId).Select(p => p.CorporateDivisionId).SingleOrDefault() ?? 0;
                var types = new jalvoTec.BusinessObjects.EMDropDownValues(db).GetActiveDropDownValuesNoAsync("Project Document Types", _corpDivId);
                cboDocType.Properties.Items.Clear();
                cboDocType.Properties.Items.AddRange(types.Cast<object>().ToArray());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) => ParentForm.Close();

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Lists each invalid character once, whatever its count: on Windows, "a/b:c" gives
            // "/,:".
            var bad = string.Join(",", Path.GetInvalidFileNameChars().Where(c => txtName.Text.IndexOf(c) >= 0));
            if (bad.Length > 0)
            {
                XtraMessageBox.Show("The filename you supplied has the following invalid characters:\r\n\r\n" + bad + "\r\n\r\nPlease remove these special characters and try again.");
                return;
            }
            // The editor is disabled, so Text is empty until the user picks an item.
            if (string.IsNullOrEmpty(cboDocType.Text))
            {
                XtraMessageBox.Show("Please select a Document Type before saving to documents");
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                var extension = ReportEngine.GetExportExtension(cboFileType.Text);
                var doc = new mirevik.Document();
                // The original name keeps the extension's case while the uploaded name lowercases
                // it: with "PDF" and name "Q1", these are Q1.PDF and Q1.pdf.
                doc.OriginalFileName = txtName.Text + "." + extension;
                doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                var file = new File(ReportEngine.Export(_document, cboFileType.Text), txtName.Text + "." + extension.ToLower(), txtName.Text);
                file.Type = cboDocType.Text;
                file.IsPublic = true;
                file.IsCustomerViewable = chkCustomerViewable.Checked;
                file.UserID = Functions.UserID;
                file.KeywordsDescription = txtKeywords.Text;
                file.CreatedBy = em7User.CurrentUser.FullName;
                file.CreatedDate = DateTime.Now;
                file.SecurityLevel = "Low";
                file.TableMapping = "ProjectDocuments";
                file.ColumnMapping = "ProjectID";
                file.ColumnMappingID = _projectId;
                file.DocumentRef = doc;
                FileTransferManager.UploadFile(file);
                // The host window closes only after a successful upload.
                ParentForm.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Restores the cursor on success, validation-free failure and exception alike.
                Cursor = Cursors.Default;
            }
        }
    }
}
