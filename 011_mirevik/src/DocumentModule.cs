/*
 * Lists the documents attached to one parent record in a grid, with a shell preview pane and
 * ribbon actions for opening, saving, printing, emailing, uploading, moving and dragging them. The
 * record is given by a history type and an ID. On Load, GetRecordTypeInfo maps the type to a
 * table, key column, parent column and drop-down name, and LoadDocs fills the grid; the streaming
 * fetch, version saves and copies all build on those fields. Files of editable types open from a
 * per-document edit folder watched by an edit tracker, whose change events prompt for saving a new
 * version. Dispose tears the tracker down and offers to save any pending edits. Each action checks
 * the user's document security level through VerifySecurityLevel before it reads or changes a
 * document.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Email.ComposeEmail;
using mirevik.Grid_Template;
using mirevik.My.Resources;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Jam.Shell;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class DocumentModule : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Kind of parent record. GetRecordTypeInfo maps it to tables, it decides which ribbon
        /// features appear, and btnSendEmail maps it to a parent type.
        /// </summary>
        HistoryType hType;
        /// <summary>
        /// ID of the parent record. It filters the grid query and is the parent key for email
        /// attachments and drag data.
        /// </summary>
        int recordId;
        /// <summary>
        /// Used only as the division argument when the document type choices are loaded.
        /// </summary>
        int corpDivId;
        Document.RecentTypes recentType;
        /// <summary>
        /// Mapping kind set by GetRecordTypeInfo. GetDragData builds a DocumentMapping for each
        /// dragged row from it.
        /// </summary>
        private DocumentMapping.DocumentTypes docMapType;

        //SQL Lookup Variables
        private Type TypeOfDocument;
        /// <summary>
        /// Table name set by GetRecordTypeInfo. It stays empty for KBArticle and for any type that
        /// method does not list, and an empty value makes IsEditableAsync and
        /// SaveChangedDocumentAsync bail out. FetchDocumentToFileAsync builds its query text from
        /// it and PrimaryKey.
        /// </summary>
        private string TableName = "";
        private string PrimaryKey = "";
        private string ParentIdColumn = "";
        /// <summary>
        /// Name of the drop-down list that supplies the Type column choices and the free-form flag
        /// read in LoadDocs.
        /// </summary>
        string DocTypeDDLName = "";
        /// <summary>
        /// Guard set while this code writes grid cells itself, so viewDocuments_CellValueChanged
        /// returns at once instead of checking and saving those writes.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Created at the end of DocumentModule_Load and set back to null by TearDownEditTracker.
        /// Calls on it use ?. except in btnOpen_ItemClick.
        /// </summary>
        private EditableDocumentTracker _editTracker;
        /// <summary>
        /// Hit info of a plain left press on a row body. MouseMove starts a drag from it once the
        /// pointer leaves the drag rectangle, and clears it afterwards.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo DownHitInfo { get; set; }
        /// <summary>
        /// Local cache folder under the user's application data. Previews, opens of non-editable
        /// files and Save To Computer staging copies go here.
        /// </summary>
        private readonly string _docPreviewFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "emanage", "DocumentPreview");
        /// <summary>
        /// Parent folder for editable copies. Each opened editable document gets its own subfolder
        /// named by its ID (GetEditFolder), so two documents with the same file name do not
        /// overwrite each other.
        /// </summary>
        private readonly string _docEditFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "emanage", "DocumentPreview", "Edit");
        /// <summary>
        /// True while a change event is being handled. A change that arrives during that await is
        /// handed back to the tracker instead of opening a second dialog.
        /// </summary>
        private bool _isSavingVersion;
        /// <summary>
        /// The user's stored answer per extension, keyed without regard to case so ".PDF" and
        /// ".pdf" find the same entry. LoadDocs replaces it, and the extension prompts add to it.
        /// </summary>
        private Dictionary<string, EMUserEditableFile> _editableTypes = new(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Extensions, with leading dot, that btnPrint_ItemClick accepts. A row click also uses
        /// this set to enable or disable the Print button.
        /// </summary>
        private static readonly HashSet<string> PrintableExtensions = new(StringComparer.OrdinalIgnoreCase)
        {
            ".pdf", ".doc", ".docx", ".rtf", ".txt", ".xls", ".xlsx",
            ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff",
            ".msg", ".eml", ".xml", ".sif"
        };
        /// <summary>
        /// Only files with these extensions may have their Gallery Image cell edited (see
        /// viewDocuments_ShowingEditor). ".gif", ".tif" and ".jpeg"-style variants beyond this list
        /// cannot be flagged.
        /// </summary>
        private static readonly HashSet<string> ImageExtensions = new(StringComparer.OrdinalIgnoreCase)
        {
            ".jpg", ".jpeg", ".png", ".bmp"
        };
        /// <summary>
        /// Cancels the fetch for the previous preview when another row is clicked. A new source
        /// replaces it on each preview load.
        /// </summary>
        private System.Threading.CancellationTokenSource? _previewCts;
        /// <summary>
        /// Stores only the parent identity. Nothing is read from the database until the Load event.
        /// </summary>
        public DocumentModule(HistoryType historyType, int objectID, int cdivID)
        {
            InitializeComponent();
            this.hType = historyType; // HistoryType.Project, HistoryType.Company, HistoryType.Contact
            this.recordId = objectID; //ID of what ever has been clicked. ProjectID, CompanyID, ContactID.
            this.corpDivId = cdivID;
        }
        /// <summary>
        /// Compares both the record kind and the ID, so Project 5 and Company 5 count as different
        /// records.
        /// </summary>
        public bool Shows(HistoryType historyType, int objectId)
        { return this.hType == historyType && this.recordId == objectId; }
        /// <summary>
        /// Step order matters here: GetRecordTypeInfo must fill the table and drop-down names
        /// before LoadDocs reads them. The edit tracker is created last, after the edit folders
        /// exist.
        /// </summary>
        private async void DocumentModule_Load(object sender, EventArgs e)
        {
            // The default "True" keeps the preview pane open unless the setting was turned off.
            // Any stored value other than exactly "True" collapses it. splitterItem1_Click writes
            // the same value.
            if (subs.GetRegistryString("emanage", "Startup", "PreviewEnabled", "True") == "True")
            { splitterItem1.IsCollapsed = false; }
            else { splitterItem1.IsCollapsed = true; }

            // Sets TableName, PrimaryKey, ParentIdColumn and DocTypeDDLName, which LoadDocs and
            // every later database action read.
            GetRecordTypeInfo();
            subs.LoadSecurityDropDownDevExpressGrid(cboSecurityLevel);

            await LoadDocs();

            // The move drop-down is offered only for the two parent kinds that
            // LoadAssociatedRecordDropDown and the move handler support.
            if (hType == HistoryType.Project || hType == HistoryType.ServiceAgreement)
            {
                await LoadAssociatedRecordDropDown();
                cboProjects.Visibility = BarItemVisibility.Always;
            }
            // The designer creates the upload button hidden and disabled. Only users with this
            // flag get it enabled and shown.
            if (em7User.CurrentUser.HasZalvovex)
            {
                btnUploadToLynx.Enabled = true;
                btnUploadToLynx.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // The column is found by its field name. Without the right, the retention date cannot
            // be seen or edited in the grid.
            if (!Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents"))
            {
                viewDocuments.Columns["RetentionDate"].Visible = false;
            }
            // Failures here are swallowed. Open and the local cache create the preview folder
            // again before writing to it.
            try { Directory.CreateDirectory(_docPreviewFolder); Directory.CreateDirectory(_docEditFolder); } catch { }
            // The tracker watches the edit folder, so it is built only after that folder has been
            // created.
            _editTracker = new EditableDocumentTracker(_docEditFolder, this);
            _editTracker.DocumentChanged += EditTracker_DocumentChanged;
        }
        /// <summary>
        /// Shows the loading panel, then reads the editable-type answers, the type choices, the
        /// free-form flag and the document list, and finally sets file icons. Load and Refresh both
        /// call it.
        /// </summary>
        public async Task LoadDocs()
        {
            PleaseWait(true);
            using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDropDownValues dropDownRepo = new EMDropDownValues(context);
            EMDocumentRepository documentRepo = new EMDocumentRepository(context);


            // Get doc types
            var editableTypes = await documentRepo.GetEditableFileTypesAsync(Globals.LoggedInUser.ID);
            // Extensions must be unique when case is ignored. A duplicate makes ToDictionary
            // throw, and LoadDocs stops there.
            _editableTypes = editableTypes.ToDictionary(t => t.Extension, StringComparer.OrdinalIgnoreCase);

            this.cboDocType.Items.AddRange(await dropDownRepo.GetActiveDropDownValues(DocTypeDDLName, corpDivId));

            // A free-form list lets users type a value in the Type cell. Otherwise the designer's
            // HideTextEditor style only allows picking from the list.
            bool isFreeForm = await dropDownRepo.IsFreeForm(DocTypeDDLName);
            if (isFreeForm)
            {
                this.cboDocType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }

            // The query uses the parent ID and the history type's name as text.
            var documentList = await documentRepo.GetDocumentsGridASync(recordId, hType.ToString());

            // When the repository returns null, the grid keeps whatever data source it had before.
            if (documentList is not null)
            {
                // A BindingList lets AddNewVersionToGrid append a row that the grid then shows.
                gridDocuments.DataSource = new BindingList<EMDocument>(documentList);
                foreach (var doc in documentList)
                {
                    // The extension is taken from the last dot of the trimmed original name. For
                    // example, "Site plan.v2.PDF" gives ".PDF", which GetDocImages lowercases to
                    // pick the PDF icon. Rows with ID 0, or with names that have no dot, get no
                    // icon. Each icon lookup runs off the UI thread and is awaited before the next
                    // one starts.
                    var name = doc.OriginalFileName?.TrimEnd();
                    if (!string.IsNullOrEmpty(name) && name.Contains(".") && doc.ID != 0)
                    {
                        await Task.Run(() =>
                        {
                            doc.FileIcon = GetDocImages(name.Substring(name.LastIndexOf(".")));
                        });
                    }
                }
                // Only project documents keep the Gallery Image column. Version saves likewise
                // pass the gallery column name only for projects.
                if (!(hType == HistoryType.Project))
                {
                    var galleryColumn = viewDocuments.Columns.ColumnByFieldName("IsGalleryImage");
                    if (galleryColumn != null) viewDocuments.Columns.Remove(galleryColumn);
                }
                gridDocuments.Refresh();
            }
            PleaseWait(false);
        }

        /// <summary>
        /// Fills the ribbon's look-up editor with the records that selected documents can be moved
        /// to.
        /// </summary>
        private async Task LoadAssociatedRecordDropDown()
        {
            using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // hitInfo refers to the designer's cboMoveProject repository item, so every setting
            // below applies to that editor.
            var hitInfo = cboMoveProject;

            if (this.hType == HistoryType.Project)
            {
                cboProjects.Caption = "Move to another Project: ";
                // Projects show ID and ProjectName columns, display the name and use the ID as
                // key. The designer's SortColumnIndex = 1 and AutoSearchColumnIndex = 1 below both
                // point at ProjectName.
                List<EMProject> projects = await new EMProjectRepository(context).GetAllActiveProjectsForDropDownAsync();
                hitInfo.DataSource = projects;
                hitInfo.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("ID"),
        new LookUpColumnInfo("ProjectName")
    });
                hitInfo.DisplayMember = "ProjectName";
                hitInfo.KeyMember = "ID";
            }
            else if (this.hType == HistoryType.ServiceAgreement)
            {
                cboProjects.Caption = "Move to another Service Agreement: ";
                // Only the ID is projected. The rows are read without change tracking because they
                // only fill a list.
                List<EMServiceAgreement> serviceAgreement = await context.ServiceAgreements.AsNoTracking().Select(s => new EMServiceAgreement()
                {
                    ID = s.ServiceAgreementId
                }).ToListAsync();
                hitInfo.DataSource = serviceAgreement;
                // Service agreements have a single column, so the ID is what the user sees and
                // searches.
                hitInfo.Columns.Add(new LookUpColumnInfo("ID", "Service Agreement ID")); ;
                hitInfo.DisplayMember = "ID";
            }

            // Load calls this method only for Project and ServiceAgreement, the two branches that
            // add an "ID" column, and this line needs that column.
            hitInfo.Columns["ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            hitInfo.PopupWidth = 600;
            hitInfo.SearchMode = SearchMode.Default;
            hitInfo.AutoSearchColumnIndex = 1;
        }

        #region DxGrid-Events 
        /// <summary>
        /// Rows that are not the current version are struck through and grey. Current rows get a
        /// regular font.
        /// </summary>
        private void viewDocuments_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var doc = viewDocuments.GetRow(e.RowHandle) as EMDocument;
            if (doc != null && !doc.Current)
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                e.Appearance.ForeColor = Color.Gray;
            }
            else if (doc != null)
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Regular;
            }
        }
        /// <summary>
        /// Calls are not counted, so the first PleaseWait(false) hides the panel even if another
        /// operation started after it is still running.
        /// </summary>
        private void PleaseWait(bool wait)
        {
            if (wait)
            {
                this.viewDocuments.LoadingPanelVisible = true;
            }
            else
            {
                this.viewDocuments.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Reacts only to single clicks. A preview is loaded only while the preview pane is
        /// expanded and the user's level allows the document.
        /// </summary>
        private async void viewDocuments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                try
                {
                    if (viewDocuments.GetSelectedRows().Count() != 0)
                    {
                        if (!splitterItem1.IsCollapsed)
                        {
                            int row = viewDocuments.FocusedRowHandle;
                            EMDocument? doc = viewDocuments.GetRow(row) as EMDocument;
                            // Rows with no EMDocument, or with ID 0, have nothing stored to
                            // preview.
                            if (doc == null || doc.ID == 0) return;
                            if (VerifySecurityLevel(doc.SecurityLevel))
                            {
                                PleaseWait(true);
                                // The extension is normalized before lookup, so a stored "pdf"
                                // becomes ".pdf" and enables Print.
                                btnPrint.Enabled = PrintableExtensions.Contains(NormalizeExtension(doc.FileExtension!));
                                // The previous fetch is cancelled and its source disposed before a
                                // new one is made, so an older, slower fetch does not keep writing
                                // after the user has moved on.
                                _previewCts?.Cancel();
                                _previewCts?.Dispose();
                                _previewCts = new System.Threading.CancellationTokenSource();
                                // CacheDocumentLocallyAsync reuses an existing local copy;
                                // otherwise it writes one. The preview shows that file path.
                                previewDocuments.Path = await CacheDocumentLocallyAsync(doc, _previewCts.Token);
                            }
                        }
                    }
                }
                catch (Exception error)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show($"The following error occured when trying to load the selected Document:\n\n{error.Message}");
                }
                finally
                {
                    PleaseWait(false);
                }
            }
        }
        /// <summary>
        /// The preview's load is handed to shared override logic in subs.
        /// </summary>
        private void previewDocuments_LoadPreview(object sender, Jam.Shell.LoadPreviewEventArgs e)
        {
            subs.ApplyPreviewHandlerOverrides(e);
        }
        /// <summary>
        /// Saves each edited cell straight to the database through SaveDoc, one new context per
        /// edit.
        /// </summary>
        private void viewDocuments_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isRunning) return;

            EMDocument? doc = viewDocuments.GetRow(e.RowHandle) as EMDocument;
            // Rows with no document, or with ID 0, are not saved.
            if (doc == null || doc.ID == 0) return;

            // For a SecurityLevel edit the check uses the value from before the edit, and for any
            // other column the document's level. Without that, a user could lower a
            // High document to Low and the new value would pass the check. A refused change to
            // SecurityLevel is put back. A refused change to any other column only shows the
            // message, and nothing is saved.
            if (!VerifySecurityLevel(e.Column.FieldName == "SecurityLevel" ? e.OldValue?.ToString() : doc.SecurityLevel))
            {
                // Only a refused SecurityLevel change is reverted, on both the object and the
                // cell. isRunning stays set around the cell write so this handler does not run
                // again for the restore.
                if (e.Column.FieldName == "SecurityLevel")
                {
                    doc.SecurityLevel = e.OldValue?.ToString();
                    isRunning = true;
                    viewDocuments.SetRowCellValue(e.RowHandle, "SecurityLevel", e.OldValue);
                    isRunning = false;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("You may not edit a document with a higher security level than your own. Please request a higher security level from your Administrator");
            }
            else
            {
                // A name containing "/" is rejected. For example, "Plan/Rev B" puts the old name
                // back and saves nothing.
                if (e.Column.FieldName == "Name")
                {
                    if (e.Value.ToString().Contains("/"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("A Document Name may not contain a forward slash. Change was not saved.");
                        isRunning = true;
                        doc.Name = e.OldValue.ToString();
                        isRunning = false;
                        return;
                    }
                }
                using EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                EMDocumentRepository doceRepo = new EMDocumentRepository(context);
                doceRepo.SaveDoc(doc, hType.ToString().TrimEnd());
            }
        }
        /// <summary>
        /// Writes the pane state, as read when the click is handled, to the registry value that
        /// DocumentModule_Load reads.
        /// </summary>
        private void splitterItem1_Click(object sender, EventArgs e)
        {
            subs.SaveRegistryString("emanage", "Startup", "PreviewEnabled", splitterItem1.IsCollapsed ? "False" : "True");
        }
        /// <summary>
        /// Reloads everything that LoadDocs loads, including the editable-type answers.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadDocs();
        }
        /// <summary>
        /// Goes through the Open button, so a double-click opens every selected row, not just the
        /// one under the pointer.
        /// </summary>
        private void viewDocuments_DoubleClick(object sender, EventArgs e)
        {
            btnOpen.PerformClick();
        }
        /// <summary>
        /// Lets only one version save run at a time; each save waits for a dialog from the user.
        /// </summary>
        private async void EditTracker_DocumentChanged(object sender, EditableDocumentChangedEventArgs e)
        {
            var doc = e.Document;
            // A change that arrives while another save is still awaiting is passed back through
            // MarkStillPending, and no second dialog opens.
            if (_isSavingVersion) { _editTracker?.MarkStillPending(doc); return; }
            _isSavingVersion = true;
            // The flag is cleared in finally, so a save that throws does not block later ones.
            try { await SaveChangedDocumentAsync(doc, e.Path); }
            finally { _isSavingVersion = false; }
        }
        /// <summary>
        /// Decides whether the changed file may be stored, asks the user, reads the file, stores a
        /// new version, adds it to the grid and points the tracker at the new version.
        /// </summary>
        private async Task SaveChangedDocumentAsync(EMDocument doc, string path)
        {
            // Without table information (for example for KBArticle) nothing can be saved.
            if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(PrimaryKey) ||
                string.IsNullOrEmpty(ParentIdColumn))
                return;
            // The extension is normalized first. Types that CanPersist rejects are never saved.
            var ext = EMUserEditableFile.NormalizeExtension(doc.FileExtension);
            if (!EMUserEditableFile.CanPersist(ext))
                return;
            // Save-new capability is the everything-but flag only — the user may have
            // chosen No for this type (in which case we must not save at all).
            if (_editableTypes.TryGetValue(ext, out var existing))
            {
                if (!existing.AllowSaveNew)
                    return;
            }
            else
            {
                // This is the same question IsEditableAsync asks. Both Yes and No are stored and
                // cached, so each extension is asked about once.
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Is this document type: {ext}, a document type that you can edit on this computer?",
                    "Add File Extension", MessageBoxButtons.YesNo);
                bool allow = result == DialogResult.Yes;
                try
                {
                    using var prefsContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                    var saved = await new EMDocumentRepository(prefsContext)
                        .AddEditableFileTypeAsync(ext, allow);
                    _editableTypes[saved.Extension] = saved;
                }
                catch (Exception prefError)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        $"Could not save your answer for {ext} file types:\n\n{prefError.Message}");
                    // If the answer cannot be stored, it is not cached either, so the question
                    // comes back on the next change.
                    return;
                }
                if (!allow) return;
            }
            var saveResult = DevExpress.XtraEditors.XtraMessageBox.Show(
                $"'{Path.GetFileName(path)}' has changed.\n\nSave it as a new version of this document?",
                "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // On No, the tracker is told to call Resnapshot for this document, and nothing is
            // saved.
            if (saveResult != DialogResult.Yes)
            {
                _editTracker?.Resnapshot(doc);
                return;
            }
            // The dialog is modal, so the control may have been closed while it was open. In that
            // case the save is abandoned.
            if (IsDisposed || Disposing) return;
            PleaseWait(true);
            try
            {
                DocumentSnapshot snapshot;
                byte[] bytes = ReadForSave(path, out snapshot);               // view-sharing open
                // The size is rounded up to whole KB. For example, 1,500 bytes gives 1.46, which
                // becomes 2. Exactly 1,024 bytes gives 1, and an empty file gives 0.
                int sizeInKb = (int)Math.Ceiling(bytes.Length / 1024.0);
                int newDocId;
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var docRepo = new EMDocumentRepository(context);
                    // The version is written into this parent's table, using the key and parent
                    // columns. The gallery column name is passed only for projects.
                    newDocId = await docRepo.SaveNewDocumentVersionAsync(
                        TableName, PrimaryKey, ParentIdColumn,
                        isGalleryImageParenthesizedColumnName: hType == HistoryType.Project ? "IsGalleryImage" : null,
                        originalDocumentId: doc.ID, updatedBytes: bytes, newSizeInKb: sizeInKb,
                        userFullName: Globals.LoggedInUser.FullName?.Trim(), userId: Globals.LoggedInUser.ID);
                }
                // After the await, the control may have been disposed or the tracker torn down.
                // Then the grid and the tracker are left alone.
                if (IsDisposed || Disposing || _editTracker == null) return;
                // The snapshot comes from the same read that supplied the saved bytes, so the
                // tracker's baseline matches what was stored.
                var newDoc = AddNewVersionToGrid(doc, newDocId, sizeInKb);
                // Re-point the tracked file at the new version.
                _editTracker.Retarget(doc, newDoc, snapshot);
            }
            catch (IOException)
            {
                _editTracker?.MarkStillPending(doc);                           // keep it for a later pass
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "The document you are trying to save could not be read.\n\nPlease close it and try again.",
                    "Document In Use", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                _editTracker?.MarkStillPending(doc);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Failed to save a new version of '{doc.Name}':\n\n{ex.Message}",
                    "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!IsDisposed && !Disposing) PleaseWait(false);
            }
        }
        /// <summary>
        /// Sharing ReadWrite and Delete lets the open succeed while an editor still holds the file.
        /// An editor that locks the file entirely still causes an IOException, which the callers
        /// handle. The snapshot is built from the same bytes plus the file's last write time in
        /// UTC.
        /// </summary>
        private static byte[] ReadForSave(string path, out DocumentSnapshot snapshot)
        {
            using var fs = new FileStream(path, FileMode.Open, FileAccess.Read,
                FileShare.ReadWrite | FileShare.Delete);                  // works with the live viewer
            using var ms = new MemoryStream();
            fs.CopyTo(ms);
            byte[] bytes = ms.ToArray();
            snapshot = DocumentSnapshot.FromBytes(bytes, System.IO.File.GetLastWriteTimeUtc(path));
            return bytes;
        }
        /// <summary>
        /// Builds the new row from the original's fields, with the new ID, size, creation time and
        /// the current user as creator. The original row is marked as not current with a retention
        /// date of now, and the new row is appended, all inside one BeginUpdate/EndUpdate.
        /// </summary>
        private EMDocument AddNewVersionToGrid(EMDocument original, int newDocId, int sizeInKb)
        {
            var newDoc = new EMDocument
            {
                ID = newDocId,
                Name = original.Name,
                DocumentType = original.DocumentType,
                SecurityLevel = original.SecurityLevel,
                CreateDate = DateTime.Now,
                OriginalFileName = original.OriginalFileName,
                FileExtension = original.FileExtension,
                FileSize = sizeInKb,
                Current = true,
                CustomerViewable = original.CustomerViewable,
                Public = original.Public,
                IsGalleryImage = (hType == HistoryType.Project) && original.IsGalleryImage,
                FileIcon = original.FileIcon,
                CreatedBy = new EMUser
                {
                    ID = Globals.LoggedInUser.ID,
                    FullName = Globals.LoggedInUser.FullName?.Trim()
                },
            };
            // If the data source is not a BindingList, the new row is not added, but the original
            // is still marked as not current.
            var bindingList = gridDocuments.DataSource as BindingList<EMDocument>;
            viewDocuments.BeginUpdate();
            try
            {
                original.Current = false;
                original.RetentionDate = DateTime.Now;
                if (bindingList != null) bindingList.Add(newDoc);
            }
            finally { viewDocuments.EndUpdate(); }
            // RefreshData reapplies the designer's sort (type ascending, current descending,
            // create date descending), so the new version appears above the old one in its type
            // group.
            viewDocuments.RefreshData();
            return newDoc;
        }
        /// <summary>
        /// The field is cleared first, so pending saves see null and stop. The handler is removed
        /// before the prompts, so no new change dialogs appear. Errors from the prompts are
        /// swallowed so closing goes on, and the tracker is disposed either way.
        /// </summary>
        private void TearDownEditTracker()
        {
            if (_editTracker == null) return;
            var tracker = _editTracker;
            _editTracker = null;
            tracker.DocumentChanged -= EditTracker_DocumentChanged;
            try { SaveOutstandingEditsOnClose(tracker); }
            catch { /* grid may be gone; never block closing */ }
            tracker.Dispose();
        }
        /// <summary>
        /// Runs during Dispose, so it saves synchronously. Each unsaved file is asked about on its
        /// own. No skips that file, and a failure reports the edited copy's path and moves on to
        /// the next file.
        /// </summary>
        private void SaveOutstandingEditsOnClose(EditableDocumentTracker tracker)
        {
            var unsaved = tracker.GetUnsavedChanges();
            if (unsaved.Count == 0) return;

            foreach (var (doc, path, snapshot) in unsaved)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"'{Path.GetFileName(path)}' has unsaved changes.\n\nSave it as a new version before closing?",
                    "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes) continue;
                try
                {
                    DocumentSnapshot chkSnap;
                    // Uses the same shared read as the live save, so an editor that still has the
                    // file open does not stop it.
                    byte[] updatedBytes = ReadForSave(path, out chkSnap);
                    int sizeInKb = (int)Math.Ceiling(updatedBytes.Length / 1024.0);
                    using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                    var docRepo = new EMDocumentRepository(context);
                    docRepo.SaveNewDocumentVersion(
                        TableName, PrimaryKey, ParentIdColumn,
                        isGalleryImageParenthesizedColumnName: hType == HistoryType.Project ? "IsGalleryImage" : null,
                        originalDocumentId: doc.ID, updatedBytes: updatedBytes, newSizeInKb: sizeInKb,
                        userFullName: Globals.LoggedInUser.FullName?.Trim(), userId: Globals.LoggedInUser.ID);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        $"'{doc.Name}' could not be saved:\n\n{ex.Message}\n\nYour edited copy is still at:\n{path}",
                        "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// For example, document ID 42 gets the subfolder "Edit\42" under the preview folder.
        /// </summary>
        private string GetEditFolder(EMDocument doc) => Path.Combine(_docEditFolder, doc.ID.ToString());
        /// <summary>
        /// Makes the same decision as SaveChangedDocumentAsync. A cached answer, Yes or No, is
        /// returned without a prompt. An unknown extension is asked about once, and the answer is
        /// stored.
        /// </summary>
        private async Task<bool> IsEditableAsync(EMDocument doc)
        {
            if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(PrimaryKey) ||
                string.IsNullOrEmpty(ParentIdColumn))
                return false;
            string ext = EMUserEditableFile.NormalizeExtension(doc.FileExtension);
            if (!EMUserEditableFile.CanPersist(ext)) return false;
            if (_editableTypes.TryGetValue(ext, out var existing))
                return existing.AllowSaveNew;
            var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                $"Is this document type: {ext}, a document type that you can edit on this computer?",
                "Add File Extension", MessageBoxButtons.YesNo);
            bool allow = result == DialogResult.Yes;
            try
            {
                using var prefsContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var saved = await new EMDocumentRepository(prefsContext)
                    .AddEditableFileTypeAsync(ext, allow);
                _editableTypes[saved.Extension] = saved;
            }
            catch (Exception prefError)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Could not save your answer for {ext} file types:\n\n{prefError.Message}");
                return false;
            }
            return allow;
        }
        #endregion

        #region Ribbon
        /// <summary>
        /// Handles each selected row in turn. A row the user may not see shows a message and the
        /// loop goes on to the next one.
        /// </summary>
        private async void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = viewDocuments.GetSelectedRows();
            if (selectedRows.Count() > 0)
            {
                string savePath = _docPreviewFolder;
                if (!Directory.Exists(savePath)) { Directory.CreateDirectory(savePath); }
                foreach (int selected in selectedRows)
                {
                    EMDocument? doc = viewDocuments.GetRow(selected) as EMDocument;
                    if (doc == null) { continue; }
                    if (!VerifySecurityLevel(doc.SecurityLevel))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This document requires a higher document security level. Please request a higher document security level from your Administrator");
                    }
                    else
                    {
                        try
                        {
                            string fileName;
                            // Every occurrence of the extension is removed from the name, then one
                            // copy is appended. For example, "report.pdf" with ".pdf" stays
                            // "report.pdf", and "Plan" becomes "Plan.pdf". A null Name throws, and
                            // the catch below reports it.
                            if (doc.Name.Contains(doc.FileExtension))
                            { fileName = doc.Name.Replace(doc.FileExtension, "") + doc.FileExtension; }
                            else { fileName = doc.Name + doc.FileExtension; }
                            fileName = ToLocalFileName(fileName);
                            // This may show the extension prompt for a type not seen before.
                            bool isEditable = await IsEditableAsync(doc);
                            // Editable files go into their per-ID folder so the tracker can follow
                            // them. All others go to the shared preview folder.
                            string targetFolder = isEditable ? GetEditFolder(doc) : savePath;
                            if (!Directory.Exists(targetFolder)) Directory.CreateDirectory(targetFolder);
                            string fullPath = Path.Combine(targetFolder, fileName);
                            // Sources are tried in order: an existing cached file, then bytes
                            // already loaded on the object, then a stream from the database.
                            if (!string.IsNullOrEmpty(doc.LocalCachePath) && System.IO.File.Exists(doc.LocalCachePath))
                            {
                                System.IO.File.Copy(doc.LocalCachePath, fullPath, true);
                            }
                            else if (doc.Document is not null && doc.Document.Length > 0)
                            {
                                System.IO.File.WriteAllBytes(fullPath, doc.Document);
                            }
                            else
                            {
                                await FetchDocumentToFileAsync(Globals.ConnectionString, doc.ID, fullPath, CancellationToken.None);
                            }
                            Process oProcess = new()
                            {
                                StartInfo = new ProcessStartInfo() { FileName = fullPath, UseShellExecute = true }
                            };
                            // Tracking is registered before the file's default application is
                            // launched.
                            if (isEditable) _editTracker.Track(doc, fullPath);
                            // UseShellExecute opens the file with whatever program is associated
                            // with its extension.
                            oProcess.Start();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Failed to open document:\n" + ex.Message, "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else { DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one document to open and try again."); }
        }
        /// <summary>
        /// The save dialog serves as a folder picker. Only the folder of the chosen name is used,
        /// and the "Documents" default name is ignored.
        /// </summary>
        private async void btnSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedRows = viewDocuments.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one document to save and try again.");
                return;
            }
            using var dlg = new DevExpress.XtraEditors.XtraSaveFileDialog
            {
                Title = "Select a folder to save the selected document(s)",
                Filter = "All files (*.*)|*.*",
                FileName = "Documents"
            };
            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
            if (string.IsNullOrWhiteSpace(dlg.FileName)) return;
            string saveFolder = Path.GetDirectoryName(dlg.FileName);
            if (string.IsNullOrWhiteSpace(saveFolder)) return;
            PleaseWait(true);
            try
            {
                int saved = 0;
                int skipped = 0;
                foreach (int rowHandle in selectedRows)
                {
                    // Selected rows that do not hold an EMDocument count as skipped.
                    if (viewDocuments.GetRow(rowHandle) is not EMDocument doc)
                    {
                        skipped++;
                        continue;
                    }
                    if (!VerifySecurityLevel(doc.SecurityLevel))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This document requires a higher document security level. Please request a higher document security level from your Administrator");
                        skipped++;
                        continue;
                    }
                    string fileName;
                    // A null or empty name falls back to "Document" plus the extension.
                    if (!string.IsNullOrEmpty(doc.Name) && doc.Name.Contains(doc.FileExtension))
                    {
                        fileName = doc.Name.Replace(doc.FileExtension, "") + doc.FileExtension;
                    }
                    else
                    {
                        fileName = (doc.Name ?? "Document") + doc.FileExtension;
                    }
                    fileName = ToLocalFileName(fileName);
                    string fullPath = Path.Combine(saveFolder, fileName);
                    try
                    {
                        string sourcePath;
                        // A cached file is copied as is. Loaded bytes are first written to a cache
                        // file named by ID and a new GUID and remembered as LocalCachePath, so
                        // preview and Open can reuse it later.
                        if (!string.IsNullOrEmpty(doc.LocalCachePath) && System.IO.File.Exists(doc.LocalCachePath))
                        {
                            sourcePath = doc.LocalCachePath;
                        }
                        else if (doc.Document is not null && doc.Document.Length > 0)
                        {
                            string cacheFolder = _docPreviewFolder;
                            if (!Directory.Exists(cacheFolder)) Directory.CreateDirectory(cacheFolder);
                            string cachePath = Path.Combine(cacheFolder,
                                $"{doc.ID}_{Guid.NewGuid():N}{Path.GetExtension(fileName)}");
                            System.IO.File.WriteAllBytes(cachePath, doc.Document);
                            doc.LocalCachePath = cachePath;
                            sourcePath = cachePath;
                        }
                        else
                        {
                            // With no local bytes, the document is streamed straight into the
                            // destination, counted, and no cache path is recorded.
                            await FetchDocumentToFileAsync(Globals.ConnectionString, doc.ID, fullPath, CancellationToken.None);
                            saved++;
                            continue;
                        }
                        System.IO.File.Copy(sourcePath, fullPath, true);
                        saved++;
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show($"Failed to save '{fileName}':\n{ex.Message}", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        skipped++;
                    }
                }
                // For example, 3 selected, 1 saved and 2 skipped shows only "Saved 1". The "No
                // documents" message appears only when nothing was saved.
                if (saved > 0) DevExpress.XtraEditors.XtraMessageBox.Show($"Saved {saved} document(s) to:\n{saveFolder}", "Save Complete");
                if (skipped > 0 && saved == 0) DevExpress.XtraEditors.XtraMessageBox.Show($"No documents were saved.", "Save Incomplete");
            }
            finally
            {
                PleaseWait(false);
            }
        }
        /// <summary>
        /// Exactly one selected row is required.
        /// </summary>
        private void btnUploadToLynx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = viewDocuments.GetSelectedRows();
            if (selectedRows.Count() != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Only one document at a time can be uploaded.  Please select only one row.");
                return;
            }
            else
            {
                EMDocument? doc = viewDocuments.GetRow(selectedRows.FirstOrDefault()) as EMDocument;
                if (doc == null || !VerifySecurityLevel(doc.SecurityLevel))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("This document requires a higher document security level. Please request a higher document security level from your Administrator"); return;
                }
                else if ((doc.FileSize / 1024d) > 100d)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("File size must be less than 100MB.");
                    return;
                }
                else
                    subs.AddDXToolWindow(new ctlZalvovexDocumentUpload(doc.ID), "Upload Document to Lynx", null);
            }
        }
        /// <summary>
        /// Needs at least one selected row and the user's mail integration setting. The files are
        /// passed as document keys, not as file bytes.
        /// </summary>
        private async void btnSendEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = viewDocuments.GetSelectedRows();
            if (selectedRows.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one document to attach to your new email.");
                return;
            }
            if (!em7User.CurrentUser.IntegrateOutlookEmail)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You may only send documents directly out of e-manage as attachments to an Outlook e-mail.\n\nPlease enable the Outlook Integration from the Options Menu");
                return;
            }
            PleaseWait(true);
            try
            {
                #region File All
                // This is a lazy query, so GetRow runs again for each Any, Where and Select below.
                // A selected row that is not an EMDocument gives null, and the lambdas then throw
                // into the catch.
                IEnumerable<EMDocument>? selectedDocuments = selectedRows.Select(row => viewDocuments.GetRow(row) as EMDocument);

                // 153,600 KB is 150 MB, and the limit applies to each file, not the total. For
                // example, files of 100,000 and 60,000 KB both pass. The thrown message is matched
                // in the catch.
                if (selectedDocuments.Any(document => document.FileSize > 153600)) throw new Exception("The file you're attaching is bigger than the server allows");

                // If any selected document is above the user's level, every blocked name is listed
                // and no email opens.
                if (selectedDocuments.Any(document => !this.VerifySecurityLevel(document.SecurityLevel)))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("These documents require a higher document security level. Please request a higher document security level from your Administrator." + Environment.NewLine + String.Join(Environment.NewLine, selectedDocuments.Where(document => !this.VerifySecurityLevel(document.SecurityLevel)).Select(document => document.Name)));
                    return;
                }

                DocumentParentType parentType;
                // Lead shares the Contact parent type, as it shares the contact tables in
                // GetRecordTypeInfo. Any type without a case, such as KBArticle, throws, and the
                // catch reports it.
                switch (this.hType)
                {
                    case HistoryType.Project:
                        parentType = DocumentParentType.Project;
                        break;
                    case HistoryType.Contact:
                    case HistoryType.Lead:
                        parentType = DocumentParentType.Contact;
                        break;
                    case HistoryType.Company:
                        parentType = DocumentParentType.Company;
                        break;
                    case HistoryType.ServiceAgreement:
                        parentType = DocumentParentType.ServiceAgreement;
                        break;
                    case HistoryType.ServiceableItem:
                        parentType = DocumentParentType.ServiceableItem;
                        break;
                    case HistoryType.ServiceTicket:
                        parentType = DocumentParentType.ServiceTicket;
                        break;
                    case HistoryType.HelpDesk:
                        parentType = DocumentParentType.HelpDeskIncident;
                        break;
                    case HistoryType.Asset:
                        parentType = DocumentParentType.Asset;
                        break;
                    case HistoryType.Employee:
                        parentType = DocumentParentType.Employee;
                        break;
                    default:
                        throw new NotImplementedException($"Document Parent Type [{this.hType}] not yet supported");
                }

                // Each attachment is identified by the parent type and the document ID.
                IEnumerable<DocumentKey> attachments = selectedDocuments.Select(document => new DocumentKey(parentType, document.ID));
                string? additionalMsg = "Your file(s) are attached and ready to send with this message.";
                DocumentParentKey parentKey = new DocumentParentKey(parentType, this.recordId);

                // Opens the compose view with the fixed message text, the parent key and the
                // attachment keys.
                ComposeEmailView.Open(null, null, null, null, additionalMsg, null, true, parentKey, null, attachments);
                #endregion File All
            }
            catch (Exception ex)
            {
                // The size failure gets a friendlier message. Any other exception is shown with
                // its own message.
                if (!string.IsNullOrEmpty(ex?.Message) && ex.Message.Contains("The file you're attaching is bigger than the server allows"))
                    DevExpress.XtraEditors.XtraMessageBox.Show("The file you've selected is too large for Outlook to Attach. Please download the file and attach it via OneDrive or another method.", "File To Large", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show($"The email could not be prepared:\n\n{ex?.Message}", "Email Failed", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                PleaseWait(false);
            }
        }
        private void btnAddToFavorite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Copies the selected documents to another project or service agreement, then marks the
        /// grid rows as not current with a retention date of now. The handler returns at once when
        /// the value is null, so the resets to null below re-enter it without effect.
        /// </summary>
        private async void cboChangeAssociatedRecord_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is not LookUpEdit lookUp || lookUp.EditValue == null) return;
 
            int[] selectedRows = viewDocuments.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                // Clearing the value raises this event again, and that call returns at the first
                // check.
                if (lookUp.EditValue != null)
                {
                    lookUp.EditValue = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one document in the grid before selecting a record.");
                }
                return;
            }
            string parentText;
            int targetParentId;
            // Builds the target ID and the confirmation text for the two supported kinds. Any
            // other kind resets the editor and stops.
            switch (this.hType)
            {
                case HistoryType.Project:
                     var proj = (EMProject)lookUp.EditValue;
                    targetParentId = proj.ID;
                    parentText = $"Project {proj.ID} - {proj.ProjectName}";
                    break;
                case HistoryType.ServiceAgreement:
                    var sa = (EMServiceAgreement)lookUp.EditValue;
                    targetParentId = sa.ID;
                    parentText = $"Service Agreement {sa.ID}";
                    break;
                default:
                    lookUp.EditValue = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Unsupported target type.");
                    return;
            }
            // Answering anything but Yes clears the choice and changes nothing.
            var result = DevExpress.XtraEditors.XtraMessageBox.Show( "Are you sure you want to move the selected document(s) to: " + parentText + "?", "Confirmation", MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                lookUp.EditValue = null;
                return;
            }
            // The editor is disabled and the loading panel shown while copying, so the user cannot
            // pick another target in the meantime.
            lookUp.Enabled = false;
            viewDocuments.LoadingPanelVisible = true;
            try
            {
                using var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                var docRepo = new EMDocumentRepository(context);
                // The copies share one transaction and are committed together. An exception leaves
                // the transaction uncommitted and is reported in a message.
                using var tx = context.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                foreach (int rowHandle in selectedRows)
                {
                    EMDocument? doc = viewDocuments.GetRow(rowHandle) as EMDocument;
                    if (doc == null) { continue; }
                    if (!VerifySecurityLevel(doc.SecurityLevel))
                        DevExpress.XtraEditors.XtraMessageBox.Show("This document requires a higher document security level. Please request a higher document security level from your Administrator");
                    else
                    {
                        // Each document is copied into the same table under the new parent, and
                        // the current user's trimmed name is passed in. The grid row here is then
                        // marked, but not removed.
                        await docRepo.CopyDocumentToAnotherParentSQLAsync(TableName, TableName, PrimaryKey, PrimaryKey, ParentIdColumn, ParentIdColumn, doc.ID, targetParentId, Globals.LoggedInUser.FullName.Trim(), true);
                        isRunning = true; // So we don't run the CellchangedValues again for these.
                        viewDocuments.SetRowCellValue(rowHandle, "Current", false);
                        viewDocuments.SetRowCellValue(rowHandle, "RetentionDate", DateTime.Now);
                        isRunning = false;
                    }
                }
                // The commit happens only after the loop. A document blocked by security level
                // only shows a message, and the others are still copied.
                tx.Commit();
                DevExpress.XtraEditors.XtraMessageBox.Show("Document copied to " + parentText + " successfully.", "Document Moved Succesfully", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show($"Copy failed: {ex.Message}"); }
            finally { viewDocuments.LoadingPanelVisible = false; lookUp.EditValue = null; lookUp.Enabled = true; }
            (sender as LookUpEdit).EditValue = null;
        }
        /// <summary>
        /// Prints only the focused row, not the whole selection. The document is cached locally,
        /// converted to PDF on a worker thread, and shown in a preview window owned by the parent
        /// form.
        /// </summary>
        private async void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMDocument? doc = viewDocuments.GetFocusedRow() as EMDocument;
            if (doc == null)
            {
                XtraMessageBox.Show("Please select a document to print.", "No Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!VerifySecurityLevel(doc.SecurityLevel))
            {
                XtraMessageBox.Show("This document requires a " + doc.SecurityLevel +
                    " Security Level\n\nYour Security Level is set to " + Globals.LoggedInUser.DocumentSecurityLevel +
                    ".\n\nYou may not print this document.", "Insufficent Rights",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A null or blank extension normalizes to "", which is not in the set and gets the
            // "cannot be printed" message.
            string ext = NormalizeExtension(doc.FileExtension);
            if (!PrintableExtensions.Contains(ext))
            {
                XtraMessageBox.Show(ext + " files cannot be printed from eManage.\n\n" +
                    "Please open the document and print it from its own application.", "Cannot Print",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            PleaseWait(true);
            // The button stays disabled while the document is converted and is turned on again in
            // finally.
            btnPrint.Enabled = false;
            MemoryStream pdf;
            try
            {
                string localPath = await CacheDocumentLocallyAsync(doc, CancellationToken.None);
                pdf = await Task.Run(() => DocumentPdfConverter.ConvertToPdf(localPath, ext));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("\"" + doc.Name + "\" could not be prepared for printing.\n\n" + ex.Message,
                    "Print Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                PleaseWait(false);
                btnPrint.Enabled = true;
            }
            // Reached only on success, because the catch returns, so pdf is always assigned here.
            new DocumentPrintPreview(pdf, doc.Name).Show(FindForm());
        }
        /// <summary>
        /// Removes "/" first, then replaces every other invalid file-name character with '_'. For
        /// example, "A/B.pdf" becomes "AB.pdf" and "Q1: Report?.pdf" becomes "Q1_ Report_.pdf". A
        /// name made only of dots and spaces becomes "Document". Null or empty input is returned
        /// unchanged.
        /// </summary>
        private static string ToLocalFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return fileName;
            fileName = fileName.Replace("/", "");
            foreach (char c in Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c, '_');
            return fileName.Trim('.', ' ').Length == 0 ? "Document" : fileName;
        }
        /// <summary>
        /// Trims the value and adds a leading dot. For example, "PDF " becomes ".PDF" and ".docx"
        /// stays the same. Null or blank input gives "".
        /// </summary>
        private static string NormalizeExtension(string? extension)
        {
            string ext = extension?.Trim() ?? "";
            return ext.Length > 0 && !ext.StartsWith(".") ? "." + ext : ext;
        }
        /// <summary>
        /// Returns the remembered file if it still exists. Otherwise the file name is built with
        /// the document ID inserted before the extension, so "Plan.pdf" with ID 42 becomes
        /// "Plan42.pdf" and documents with the same name do not collide. The file is written from
        /// loaded bytes or streamed from the database.
        /// </summary>
        private async Task<string> CacheDocumentLocallyAsync(EMDocument doc, CancellationToken ct)
        {
            if (!string.IsNullOrWhiteSpace(doc.LocalCachePath) && System.IO.File.Exists(doc.LocalCachePath))
                return doc.LocalCachePath;
            Directory.CreateDirectory(_docPreviewFolder);
            string fileName;
            if (doc.Name.Contains(doc.FileExtension))
                fileName = doc.Name.Replace(doc.FileExtension, "") + doc.ID.ToString() + doc.FileExtension;
            else
                fileName = doc.Name + doc.ID.ToString() + doc.FileExtension;
            fileName = ToLocalFileName(fileName);
            string fullPath = Path.Combine(_docPreviewFolder, fileName);
            if (doc.Document is not null && doc.Document.Length > 0)
                System.IO.File.WriteAllBytes(fullPath, doc.Document);
            else
                await FetchDocumentToFileAsync(Globals.ConnectionString, doc.ID, fullPath, ct);
            // The path is stored only after the write succeeds. A failed or cancelled fetch throws
            // first and leaves it unset.
            doc.LocalCachePath = fullPath;
            return fullPath;
        }


        #endregion

        #region Helper_Methods
        /// <summary>
        /// Both levels are trimmed before comparing. A Medium user is refused only High documents.
        /// A Low user is refused Medium and High. Any other user level (High, null or unknown) is
        /// allowed everything. Document levels that are null or not recognized always pass. For
        /// example, a Low user and a document marked "Medium " returns false.
        /// </summary>
        private bool VerifySecurityLevel(string securityLevel)
        {
            string rLevel = Globals.LoggedInUser.DocumentSecurityLevel?.Trim();
            string dLevel = securityLevel?.Trim();
            bool success;
            switch (rLevel)
            {
                case "Medium":
                    switch (dLevel)
                    {
                        case "High":
                            success = false;
                            break;
                        default:
                            success = true;
                            break;
                    }
                    break;
                case "Low":
                    switch (dLevel)
                    {
                        case "Medium":
                        case "High":
                            success = false;
                            break;
                        default:
                            success = true;
                            break;
                    }
                    break;
                default:
                    success = true;
                    break;
            }
            return success;
        }
        /// <summary>
        /// Only the Gallery Image cell is checked. It can be edited only when the stored extension,
        /// dot included, is in ImageExtensions, so a stored "jpg" without a dot is refused.
        /// </summary>
        private void viewDocuments_ShowingEditor(object sender,
    System.ComponentModel.CancelEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null || view.FocusedColumn.FieldName != "IsGalleryImage")
                return;
            var doc = view.GetFocusedRow() as EMDocument;
            if (doc == null) return;
            if (!ImageExtensions.Contains(doc.FileExtension))
                e.Cancel = true;
        }
        /// <summary>
        /// Records a drag start only for a plain left press on a row body. Any held modifier key,
        /// such as Ctrl or Shift for multi-selection, stops a drag from starting.
        /// </summary>
        private void viewDocuments_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            DownHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }
        /// <summary>
        /// A drag starts once the pointer leaves a DragSize rectangle centred on the press point.
        /// For example, with a 4×4 size and a press at (100,50), the rectangle spans x 98–101 and y
        /// 48–51, so moving to (102,50) starts the drag.
        /// </summary>
        private void viewDocuments_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2,
                    DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The global drag type is set before DoDragDrop. DoDragDrop returns only when
                    // the drop ends, and then the record array is cleared.
                    Functions.PublicDragType = DragRecordType.Document; // Added for Dragging to the Recent Documents Window //
                    view.GridControl.DoDragDrop(GetDragData(viewDocuments), DragDropEffects.Copy);
                    DownHitInfo = null;
                    Functions.RecordArray.Clear();
                }
            }
        }
        /// <summary>
        /// Builds one Document for each selected EMDocument, each mapped to this parent, and
        /// returns them under a custom data format name. Functions.RecordArray is filled at the
        /// same time.
        /// </summary>
        private IDataObject? GetDragData(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            var handles = viewDocuments.GetSelectedRows();
            if (handles == null) return null;

            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDocumentRepository documentRepo = new EMDocumentRepository(context);

            List<Document> docList = new List<Document>();
            // Save each row's data in RecordArray.

            for (int i = 0, n = handles.Length; i < n; i++)
            {
                int handle = handles[i];
                var doc = viewDocuments.GetRow(handle) as EMDocument;
                if (doc == null) continue;
                DocumentMapping docMap = new DocumentMapping(docMapType);
                docMap.MapID = recordId;
                docMap.DocumentID = doc.ID;
                docMap.ApplyMappings(docMapType);
                Document newDoc = new Document();
                newDoc.DocumentMap = docMap;
                newDoc.CustomerViewable = doc.CustomerViewable;
                newDoc.IsPublic = doc.Public;
                newDoc.IsCurrentVersion = doc.Current;
                // A blank document type is sent as "General".
                newDoc.EMDocumentType = string.IsNullOrEmpty(doc.DocumentType) ? "General" : doc.DocumentType?.TrimEnd();
                newDoc.DocumentName = doc.Name.Trim();
                newDoc.FileExtension = doc.FileExtension.Trim();
                newDoc.OriginalFileName = doc.OriginalFileName?.Trim();
                newDoc.KeywordDescription = "";
                newDoc.ParentID = recordId;
                docList.Add(newDoc);
                Functions.RecordArray.Add(doc.ID, viewDocuments.GetDataRow(i));
            }
            return new DataObject("emanage.Document", docList);
        }
        /// <summary>
        /// Looks up the lowercased extension in two switches and falls back to a generic resource
        /// icon. Some types share an icon: ".docx" uses the doc icon, ".xlsx" the xls icon, ".pptx"
        /// the ppt icon, and ".msg" and ".eml" the same one. ".jpeg" and ".tiff" are not listed, so
        /// they get the generic icon.
        /// </summary>
        private Image GetDocImages(string fileExtension)
        {
            // Very specific image size required. This function could be replaced by the document extension matching image based on size that is located in the resource file of the application.
            Image? image = null;
            switch (fileExtension.ToLower())
            {
                case ".avi":
                    image = My.Resources.Resources.FileIconsavi;
                    break;
                case ".bmp":
                    image = My.Resources.Resources.FileIconsbmp;
                    break;
                case ".cad":
                    image = My.Resources.Resources.FileIconscad;
                    break;
                case ".cdr":
                    image = My.Resources.Resources.FileIconscdr;
                    break;
                case ".cmdrw":
                    image = My.Resources.Resources.FileIconscet;
                    break;
                case ".doc":
                    image = My.Resources.Resources.FileIconsdoc;
                    break;
                case ".docx":
                    image = My.Resources.Resources.FileIconsdoc;
                    break;
                case ".html":
                    image = My.Resources.Resources.FileIconshtml;
                    break;
                case ".jpg":
                    image = My.Resources.Resources.FileIconsjpg;
                    break;
                case ".msg":
                case ".eml":
                    image = My.Resources.Resources.FileIconsmsg;
                    break;
                case ".om":
                    image = My.Resources.Resources.FileIconsom;
                    break;
                case ".pdf":
                    image = My.Resources.Resources.FileIconspdf;
                    break;
                case ".png":
                    image = My.Resources.Resources.FileIconspng;
                    break;
                case ".ppt":
                    image = My.Resources.Resources.FileIconsppt;
                    break;
                case ".pptx":
                    image = My.Resources.Resources.FileIconsppt;
                    break;
                case ".ps":
                    image = My.Resources.Resources.FileIconsps;
                    break;
                case ".sif":
                    image = My.Resources.Resources.FileIconssif;
                    break;
                case ".svg":
                    image = My.Resources.Resources.FileIconssvg;
                    break;
                case ".txt":
                    image = My.Resources.Resources.FileIconstxt;
                    break;
                case ".xls":
                    image = My.Resources.Resources.FileIconsxls;
                    break;
                case ".xlsx":
                    image = My.Resources.Resources.FileIconsxls;
                    break;
                case ".xlsm":
                    image = My.Resources.Resources.FileIconsxlsm;
                    break;
                case ".xml":
                    image = My.Resources.Resources.FileIconsxml;
                    break;
                case ".zip":
                    image = My.Resources.Resources.FileIconszip;
                    break;
                case ".gfm":
                case ".gosurvey":
                    image = My.Resources.Resources.FileIconsGoSurvey;
                    break;
            }
            if (image != null)
            {
                return image;
            }
            else
            {
                switch (fileExtension.ToLower())
                {
                    case ".3ds":
                        image = My.Resources.Resources.FileIcons3ds;
                        break;
                    case ".aac":
                        image = My.Resources.Resources.FileIconsaac;
                        break;
                    case ".ai":
                        image = My.Resources.Resources.FileIconsai;
                        break;
                    case ".css":
                        image = My.Resources.Resources.FileIconscss;
                        break;
                    case ".dat":
                        image = My.Resources.Resources.FileIconsdat;
                        break;
                    case ".dll":
                        image = My.Resources.Resources.FileIconsdll;
                        break;
                    case ".dmg":
                        image = My.Resources.Resources.FileIconsdmg;
                        break;
                    case ".eps":
                        image = My.Resources.Resources.FileIconseps;
                        break;
                    case ".fla":
                        image = My.Resources.Resources.FileIconsfla;
                        break;
                    case ".flv":
                        image = My.Resources.Resources.FileIconsflv;
                        break;
                    case ".gif":
                        image = My.Resources.Resources.FileIconsgif;
                        break;
                    case ".indd":
                        image = My.Resources.Resources.FileIconsindd;
                        break;
                    case ".iso":
                        image = My.Resources.Resources.FileIconsiso;
                        break;
                    case ".js":
                        image = My.Resources.Resources.FileIconsjs;
                        break;
                    case ".midi":
                        image = My.Resources.Resources.FileIconsmidi;
                        break;
                    case ".mov":
                        image = My.Resources.Resources.FileIconsmov;
                        break;
                    case ".mp3":
                        image = My.Resources.Resources.FileIconsmp3;
                        break;
                    case ".mpg":
                        image = My.Resources.Resources.FileIconsmpg;
                        break;
                    case ".php":
                        image = My.Resources.Resources.FileIconsphp;
                        break;
                    case ".psd":
                        image = My.Resources.Resources.FileIconspsd;
                        break;
                    case ".raw":
                        image = My.Resources.Resources.FileIconsraw;
                        break;
                    case ".sql":
                        image = My.Resources.Resources.FileIconssql;
                        break;
                    case ".tif":
                        image = My.Resources.Resources.FileIconstif;
                        break;
                    case ".wmv":
                        image = My.Resources.Resources.FileIconswmv;
                        break;
                    default:
                        image = My.Resources.Resources._32x32;
                        break;
                }
                return image;
            }
        }
        /// <summary>
        /// Lead reuses the contact tables and lists. KBArticle sets only the drop-down name and the
        /// two type values, so its table fields stay empty and editing and version saving are
        /// turned off. Types not listed keep every field as it was.
        /// </summary>
        private void GetRecordTypeInfo()
        {
            switch (hType)
            {
                case HistoryType.Contact:
                    // Lookup Table Info
                    TypeOfDocument = typeof(ContactDocuments);
                    TableName = "ContactDocuments";
                    DocTypeDDLName = "Contact Document Types";
                    // Lookup Columns in queries
                    recentType = Document.RecentTypes.Contact;
                    docMapType = DocumentMapping.DocumentTypes.Contact;
                    PrimaryKey = "ContactDocumentID";
                    ParentIdColumn = "ContactID";
                    break;
                case HistoryType.Project:
                    TypeOfDocument = typeof(ProjectDocuments);
                    TableName = "ProjectDocuments";
                    DocTypeDDLName = "Project Document Types";                    
                    PrimaryKey = "ProjectDocumentID";
                    ParentIdColumn = "ProjectID";
                    // Lookup Columns in queries
                    recentType = Document.RecentTypes.Project;
                    docMapType = DocumentMapping.DocumentTypes.Project;
                    break;
                case HistoryType.Company:
                    // Lookup Table Info
                    TypeOfDocument = typeof(CompanyDocuments);
                    TableName = "CompanyDocuments";
                    PrimaryKey = "CompanyDocumentID";
                    ParentIdColumn = "CompanyID";
                    DocTypeDDLName = "Company Document Types";
                    // Lookup Columns in queries
                    recentType = Document.RecentTypes.Company;
                    docMapType = DocumentMapping.DocumentTypes.Company;
                    break;
                case HistoryType.ServiceAgreement:
                    // Lookup Table Info
                    TypeOfDocument = typeof(ServiceAgreementDocuments);
                    TableName = "ServiceAgreementDocuments";
                    DocTypeDDLName = "Service Agreement Document Types";                   
                    PrimaryKey = "ServiceAgreementDocumentID";
                    ParentIdColumn = "ServiceAgreementID";
                    // Lookup Columns in queries
                    recentType = Document.RecentTypes.ServiceAgreement;
                    docMapType = DocumentMapping.DocumentTypes.ServiceAgreement;
                    break;
                case HistoryType.ServiceableItem:
                    TypeOfDocument = typeof(EquipmentDocuments);
                    TableName = "EquipmentDocuments";
                    PrimaryKey = "EquipmentDocumentID";
                    ParentIdColumn = "EquipmentID";
                    DocTypeDDLName = "Serviceable Item Document Types";
                    recentType = Document.RecentTypes.ServiceableItem;
                    docMapType = DocumentMapping.DocumentTypes.ServiceableItem;
                    break;
                case HistoryType.ServiceTicket:
                    TypeOfDocument = typeof(ServiceTicketDocuments);
                    TableName = "ServiceTicketDocuments";
                    PrimaryKey = "ServiceTicketDocumentID";
                    ParentIdColumn = "ServiceTicketID";
                    DocTypeDDLName = "Service Ticket Document Types";
                    recentType = Document.RecentTypes.ServiceTicket;
                    docMapType = DocumentMapping.DocumentTypes.ServiceTicket;
                    break;
                case HistoryType.Asset:
                    TypeOfDocument = typeof(CompanyAssetDocuments);
                    TableName = "CompanyAssetDocuments";
                    PrimaryKey = "CompanyAssetDocumentID";
                    ParentIdColumn = "CompanyAssetID";
                    DocTypeDDLName = "Company Asset Document Types";
                    recentType = Document.RecentTypes.CompanyAsset;
                    docMapType = DocumentMapping.DocumentTypes.Asset;
                    break;
                case HistoryType.Employee:
                    TypeOfDocument = typeof(EmployeeDocuments);
                    TableName = "EmployeeDocuments";
                    PrimaryKey = "EmployeeDocumentID";
                    ParentIdColumn = "EmployeeID";
                    DocTypeDDLName = "Employee Document Types";
                    recentType = Document.RecentTypes.Employee;
                    docMapType = DocumentMapping.DocumentTypes.Employee;
                    break;
                case HistoryType.HelpDesk:
                    TypeOfDocument = typeof(HelpDeskIncidentDocuments);
                    TableName = "HelpDeskIncidentDocuments";
                    PrimaryKey = "HelpDeskIncidentDocumentID";
                    ParentIdColumn = "HelpDeskIncidentID";
                    DocTypeDDLName = "Help Desk Incident Document Type";
                    recentType = Document.RecentTypes.HelpDeskIncidents;
                    docMapType = DocumentMapping.DocumentTypes.HelpDeskIncident;
                    break;
                case HistoryType.KBArticle:
                    DocTypeDDLName = "Knowledge Base Article Document Types";
                    recentType = Document.RecentTypes.KBArticle;
                    docMapType = DocumentMapping.DocumentTypes.KBArticle;
                    break;
                case HistoryType.Lead:
                    TypeOfDocument = typeof(ContactDocuments);
                    TableName = "ContactDocuments";
                    PrimaryKey = "ContactDocumentID";
                    ParentIdColumn = "ContactID";
                    DocTypeDDLName = "Contact Document Types";
                    recentType = Document.RecentTypes.Contact;
                    docMapType = DocumentMapping.DocumentTypes.Contact;
                    break;
            }
        }

        /// <summary>
        /// Streams the VARBINARY column from SQL in chunks and writes
        /// it to 'targetPath' — no giant byte[] in memory.
        /// </summary>
        private async Task FetchDocumentToFileAsync(string connectionString, int docId, string targetPath, CancellationToken ct)
        {
            // The same 1 MB size is used for the FileStream buffer and for CopyToAsync.
            const int bufferSize = 1_048_576;   // 1 MB read / write buffer

            // The connection must stay open while the Stream is being read.
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            FileStream fs = null;

            try
            {
                // ----------------------------------------------------------------
                // Open connection + command
                // ----------------------------------------------------------------
                conn = new SqlConnection(connectionString);
                // ConfigureAwait(false) lets this method continue on a pool thread. It touches no
                // controls, and the caller's own await goes back to its context.
                await conn.OpenAsync(ct).ConfigureAwait(false);

                cmd = conn.CreateCommand();
                // Only the table and key names, which come from fixed strings in
                // GetRecordTypeInfo, are put into the text. The ID is sent as a parameter.
                cmd.CommandText = $"SELECT [Document] FROM {TableName} WHERE {PrimaryKey} = @id;";
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = docId;

                // SequentialAccess lets us stream the VARBINARY(MAX) value.
                reader = await cmd.ExecuteReaderAsync(
                                    CommandBehavior.SingleRow | CommandBehavior.SequentialAccess, ct)
                                       .ConfigureAwait(false);

                // A missing row throws, and callers report the message.
                if (!await reader.ReadAsync(ct).ConfigureAwait(false))
                    throw new InvalidOperationException("Document not found. Document ID =" + docId); // no row

                // FileMode.Create overwrites an existing file at the target. FileShare.Read lets
                // other readers open it while it is being written.
                fs = new FileStream(
                          path: targetPath,
                          mode: FileMode.Create,
                          access: FileAccess.Write,
                          share: FileShare.Read,
                          bufferSize: bufferSize,
                          FileOptions.Asynchronous);
                // ----------------------------------------------------------------
                // Stream the BLOB → file in 1 MB chunks
                // ----------------------------------------------------------------
                byte[] buffer = new byte[bufferSize];

                // GetStream(ordinal) gives a Read-only Stream over the column
                using (Stream sqlStream = reader.GetStream(0))     // 0 = only column
                {
                    /* CopyToAsync is available since .NET 4.5 */
                    await sqlStream.CopyToAsync(fs, bufferSize, ct).ConfigureAwait(false);
                }

                await fs.FlushAsync(ct).ConfigureAwait(false);
            }
            catch
            {
                // On error, remove any half-written file so we don’t leave garbage behind
                try { if (System.IO.File.Exists(targetPath)) System.IO.File.Delete(targetPath); } catch { /* ignore */ }
                // The bare throw keeps the original exception and stack for the caller's message.
                throw;
            }
            finally
            {
                // Dispose in reverse order
                fs?.Dispose();
                // Each object is disposed even if an earlier step threw. The reader is closed
                // before its connection.
                reader?.Dispose();
                cmd?.Dispose();
                conn?.Dispose();
            }
        }
        /// <summary>
        /// The tracker is torn down first, because that may show dialogs and save pending edits
        /// synchronously before the designer components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TearDownEditTracker();
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
