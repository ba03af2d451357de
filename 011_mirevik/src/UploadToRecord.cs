/*
 * Watches a per-user documents folder, and an older one, for new files and queues each one as a
 * row. A one-second timer marks a queued file ready once it can be opened for shared read. The
 * user then checks one or more records of a single record type and uploads the selected files to
 * them as new documents. Loaded record lists are cached per type, and checkmarks are kept by
 * record id and mirrored in the open-windows combo. A rising bind version drops the results of
 * async loads that newer choices have overtaken. Start must be called before any watching begins.
 */
using System.Linq;

namespace mirevik {
    /// <summary>
    /// Uses Main only for the screen to center on, the list of open record windows and its MDI
    /// children, whose document modules are reloaded after uploads.
    /// </summary>
    public class UploadToRecord : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Both FolderPath and LegacyFolderPath end in this folder name, so only their parent
        /// directories differ.
        /// </summary>
        private const string FolderName = "e-manage One Upload To Record";

        /// <summary>
        /// Resolved from the Personal special folder on every read, so it follows wherever the
        /// shell places the user's Documents folder.
        /// </summary>
        public static string FolderPath {
            get => System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), FolderName);
        }

        /// <summary>
        /// Built from USERPROFILE plus a literal Documents segment; Start watches it only when it
        /// differs from FolderPath and already exists.
        /// </summary>
        public static string LegacyFolderPath {
            get => System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("USERPROFILE") ?? "", "Documents", FolderName);
        }

        #region Nested types

        /// <summary>
        /// Waiting lasts until the file can be read, Ready and Failed are the states IsUploadable
        /// accepts, Uploading covers the running batch, and UploadedNotRemoved marks an uploaded
        /// file whose deletion the timer keeps retrying.
        /// </summary>
        private enum UploadStatus { Waiting, Ready, Uploading, Failed, UploadedNotRemoved }

        #endregion

        #region Fields

        /// <summary>
        /// Rows of the files grid; each document object is also the key into the dictionaries
        /// below, and every listed row has a _status entry.
        /// </summary>
        private readonly System.ComponentModel.BindingList<jalvoTec.BusinessObjects.EMDocument> _files = new();
        /// <summary>
        /// Loaded is the time the file was queued; SetStatus carries it over, so the 30-second busy
        /// limit counts from the time the file was queued.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<jalvoTec.BusinessObjects.EMDocument, (UploadStatus Status, string Text, System.DateTime Loaded)> _status = new();
        /// <summary>
        /// An entry exists only while a document's progress should show; without one, SetProgress
        /// does nothing and the progress cell stays empty.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<jalvoTec.BusinessObjects.EMDocument, int> _progress = new();
        /// <summary>
        /// Record type and id pairs each document has already reached, so that uploading a Failed
        /// file again skips those records.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<jalvoTec.BusinessObjects.EMDocument, System.Collections.Generic.HashSet<(string RecordType, int RecordID)>> _uploadedTo = new();
        /// <summary>
        /// Loaded record lists keyed by record type name; cleared on show and on Refresh, with
        /// single types dropped on activation.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Collections.IList> _records = new();
        /// <summary>
        /// Ids only, all of the current record type; BindRecordsAsync trims them to the ids present
        /// in the newly bound list.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<int> _checkedRecordIds = new();
        /// <summary>
        /// Snapshot of the open record windows from the last LoadOpenWindows call, used to detect
        /// windows opened since then.
        /// </summary>
        private System.Collections.Generic.HashSet<(string RecordType, int RecordID)> _openWindows = new();
        /// <summary>
        /// Record type and division the document type list was last loaded for; null forces the
        /// next BindDocumentTypesAsync to load again.
        /// </summary>
        private (string RecordType, int DivisionID)? _documentTypesFor;
        /// <summary>
        /// True for the whole of btnUpload_Click's batch; while set, UpdateEnabledStates keeps
        /// every editing control and button disabled.
        /// </summary>
        private bool _uploading;
        /// <summary>
        /// Counter rather than flag so nested suppressed blocks work; while it is above zero the
        /// combo change handlers return at once.
        /// </summary>
        private int _suppress;
        /// <summary>
        /// Every new record or type choice increments this, and async steps compare their captured
        /// value after each await. Example: choosing Company takes 5, then Contact takes 6 before
        /// Company loads, so the Company bind sees 5 != 6 and returns false.
        /// </summary>
        private int _bindVersion;
        /// <summary>
        /// Number of record loads in flight; the loading panel shows when this goes from 0 to 1 and
        /// hides when it returns to 0.
        /// </summary>
        private int _recordLoads;
        /// <summary>
        /// Finished record uploads, successful or failed, out of the batch total; progressUpload
        /// displays these two counts.
        /// </summary>
        private int _uploadDone;
        private int _uploadTotal;
        /// <summary>
        /// Documents of the running upload; OnFormClosing leaves them out of the files it offers to
        /// clear.
        /// </summary>
        private System.Collections.Generic.List<jalvoTec.BusinessObjects.EMDocument> _batch = new();
        private readonly Main _explorer;

        #endregion

        #region Methods

        /// <summary>
        /// Offers Low always, Medium when the user's level is Medium or High, and High only for
        /// High. The retention date row appears only with the matching right. The final
        /// UpdateEnabledStates disables the attach-to controls, since no file is selected yet.
        /// </summary>
        public UploadToRecord(Main explorer) {
            _explorer = explorer;
            InitializeComponent();
            gridUploadToRecordFiles.DataSource = _files;
            layoutItemRetentionDate.Visibility = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents")
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cboSecurityLevel.Properties.Items.Add("Low");
            if (em7User.CurrentUser.DocumentSecurityLevel == "Medium" || em7User.CurrentUser.DocumentSecurityLevel == "High")
                cboSecurityLevel.Properties.Items.Add("Medium");
            if (em7User.CurrentUser.DocumentSecurityLevel == "High")
                cboSecurityLevel.Properties.Items.Add("High");
            cboSecurityLevel.EditValue = "Low";
            UpdateEnabledStates();
        }

        /// <summary>
        /// A handle is created first because the watchers marshal their events through this form
        /// and BeginInvoke needs a handle, even while the window is still hidden.
        /// </summary>
        public void Start() {
            if (!IsHandleCreated)
                CreateHandle();
            // Both watchers start disabled, so a folder that cannot be created leaves its watcher
            // off, and ScanFolders then skips it.
            watcherFolder.EnableRaisingEvents = false;
            watcherLegacyFolder.EnableRaisingEvents = false;
            try {
                // CreateDirectory does nothing when the folder exists; IO or permission failures
                // are swallowed and leave this watcher disabled.
                System.IO.Directory.CreateDirectory(FolderPath);
                watcherFolder.Path = FolderPath;
                watcherFolder.EnableRaisingEvents = true;
            }
            catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException) {
            }
            // the shell folder used to live at C:\Users\<name>\Documents - keep watching it so files still sent there land here
            if (!string.Equals(FolderPath, LegacyFolderPath, System.StringComparison.OrdinalIgnoreCase) && System.IO.Directory.Exists(LegacyFolderPath)) {
                watcherLegacyFolder.Path = LegacyFolderPath;
                watcherLegacyFolder.EnableRaisingEvents = true;
            }
            // Queues files already present; a file reported both by this scan and by a watcher
            // event is kept once, because Enqueue skips known paths.
            ScanFolders();
            timerReadiness.Start();
        }

        /// <summary>
        /// Reads only folders whose watcher is enabled and has a path; a folder that cannot be
        /// listed is skipped and the other is still scanned.
        /// </summary>
        private void ScanFolders() {
            foreach (var watcher in new[] { watcherFolder, watcherLegacyFolder }.Where(w => w.EnableRaisingEvents && !string.IsNullOrEmpty(w.Path))) {
                string[] paths;
                try {
                    paths = System.IO.Directory.GetFiles(watcher.Path);
                }
                catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException) {
                    continue;
                }
                foreach (var path in paths)
                    Enqueue(path);
            }
        }

        /// <summary>
        /// The watchers use this form as their synchronizing object, so this and watcher_Renamed
        /// run on the UI thread.
        /// </summary>
        private void watcher_Created(object sender, System.IO.FileSystemEventArgs e) => Enqueue(e.FullPath);

        /// <summary>
        /// A file written under a temporary name and then renamed is queued here under its final
        /// name.
        /// </summary>
        private void watcher_Renamed(object sender, System.IO.RenamedEventArgs e) => Enqueue(e.FullPath);

        /// <summary>
        /// Skips names containing ~, starting with _, ending in .tmp in any case, or having no
        /// extension. For example, ~$report.docx, _draft.pdf, data.TMP and notes are all ignored.
        /// </summary>
        private void Enqueue(string path) {
            var fileName = System.IO.Path.GetFileName(path);
            if (fileName.Contains("~") || fileName.StartsWith("_") || fileName.EndsWith(".tmp", System.StringComparison.OrdinalIgnoreCase) || System.IO.Path.GetExtension(fileName) == "")
                return;
            System.IO.FileAttributes attributes;
            try {
                attributes = System.IO.File.GetAttributes(path);
            }
            catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException) {
                return; // the file vanished between the event and the attribute read
            }
            // Also skips hidden, system and directory entries, and paths already queued, compared
            // case-insensitively, which absorbs duplicate events for one file.
            if ((attributes & (System.IO.FileAttributes.Hidden | System.IO.FileAttributes.System | System.IO.FileAttributes.Directory)) != 0 || _files.Any(d => string.Equals(d.LocalCachePath, path, System.StringComparison.OrdinalIgnoreCase)))
                return;
            // These defaults, along with name and extension, are copied into the uploaded
            // document; btnUpload_Click overwrites the attach-to fields first.
            var document = new jalvoTec.BusinessObjects.EMDocument {
                LocalCachePath = path,
                OriginalFileName = fileName,
                Name = System.IO.Path.GetFileNameWithoutExtension(fileName),
                FileExtension = System.IO.Path.GetExtension(fileName),
                SecurityLevel = "Low",
                Current = true,
                Public = true,
                CustomerViewable = false
            };
            // keep the whole batch selected while the window is open (or while it is about to open), so the next files join it
            bool selectNew = !Visible || viewFiles.SelectedRowsCount == _files.Count;
            // The status entry goes in before the row, keeping the rule that every row in _files
            // has one, which the timer's indexer relies on.
            _status[document] = (UploadStatus.Waiting, "Waiting for file…", System.DateTime.Now);
            _files.Add(document);
            // selectNew was computed before Add raised the count. With 3 of 3 rows selected, the
            // 4th joins the selection; with 2 of 3 selected, it stays unselected.
            ShowWindow();
            if (selectNew)
                viewFiles.SelectAll();
        }

        /// <summary>
        /// Shrinks to the working area of the screen showing the explorer, then centers. Example: a
        /// 1920x1040 area at 0,0 and a 1700x818 form give location 110,111.
        /// </summary>
        private void ShowWindow() {
            if (Visible)
                return;
            var workingArea = System.Windows.Forms.Screen.FromControl(_explorer).WorkingArea;
            Size = new System.Drawing.Size(System.Math.Min(Width, workingArea.Width), System.Math.Min(Height, workingArea.Height));
            Location = new System.Drawing.Point(workingArea.Left + (workingArea.Width - Width) / 2, workingArea.Top + (workingArea.Height - Height) / 2);
            Show();
        }

        /// <summary>Every second - a waiting file becomes ready once it opens for shared read; files still held open after 30 seconds are reported and dropped.</summary>
        private void timerReadiness_Tick(object sender, System.EventArgs e) {
            var busy = new System.Collections.Generic.List<jalvoTec.BusinessObjects.EMDocument>();
            // Iterates a copy, because RemoveRow changes _files inside the loop.
            foreach (var document in _files.ToList()) {
                var (status, _, loaded) = _status[document];
                // A file left after upload gets one delete attempt per tick; TryDelete also
                // reports success when the file is already gone.
                if (status == UploadStatus.UploadedNotRemoved) {
                    if (TryDelete(document.LocalCachePath))
                        RemoveRow(document);
                    continue;
                }
                // Rows being uploaded are skipped entirely, even the existence check.
                if (status == UploadStatus.Uploading)
                    continue;
                // A Waiting, Ready or Failed file that was moved or deleted outside this window
                // loses its row.
                if (!System.IO.File.Exists(document.LocalCachePath)) {
                    RemoveRow(document);
                    continue;
                }
                if (status != UploadStatus.Waiting)
                    continue;
                if (CanRead(document.LocalCachePath)) {
                    // Size in KB, rounded half away from zero: 1536 bytes is 1.5 and gives 2,
                    // while 1535 bytes gives 1.
                    document.FileSize = (int)System.Math.Round(new System.IO.FileInfo(document.LocalCachePath).Length / 1024d, System.MidpointRounding.AwayFromZero);
                    SetStatus(document, UploadStatus.Ready, "Ready");
                }
                else if (System.DateTime.Now - loaded > System.TimeSpan.FromSeconds(30)) {
                    busy.Add(document);
                }
            }
            if (busy.Count == 0)
                return;
            // The timer stops while the modal box is open, so later ticks cannot report the same
            // files again; finally restarts it.
            timerReadiness.Stop();
            try {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    busy.Count == 1
                        ? busy[0].OriginalFileName + " is still open and could not be uploaded.\nPlease close the document and try again."
                        : "The following files are still open and could not be uploaded.\nPlease close the documents and try again.\n\n" + string.Join("\n", busy.Select(d => d.OriginalFileName)),
                    "Upload To Record", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Rows removed by other handlers while the box was open no longer have a status
                // entry and are passed over.
                foreach (var document in busy.Where(_status.ContainsKey))
                    RemoveRow(document);
            }
            finally { timerReadiness.Start(); }
        }

        /// <summary>
        /// FileShare.Read makes the open fail while another process holds the file with write
        /// access, so true means no writer is left.
        /// </summary>
        private static bool CanRead(string path) {
            try {
                using var stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                return true;
            }
            catch (System.IO.IOException) { return false; }
            catch (System.UnauthorizedAccessException) { return false; }
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so a file already gone counts as deleted.
        /// </summary>
        private static bool TryDelete(string path) {
            try { System.IO.File.Delete(path); return true; }
            catch (System.IO.IOException) { return false; }
            catch (System.UnauthorizedAccessException) { return false; }
        }

        /// <summary>
        /// Needs an existing status entry, because the indexer throws otherwise; upload paths check
        /// ContainsKey before calling.
        /// </summary>
        private void SetStatus(jalvoTec.BusinessObjects.EMDocument doc, UploadStatus status, string text) {
            _status[doc] = (status, text, _status[doc].Loaded);
            viewFiles.RefreshData();
            UpdateEnabledStates();
        }

        /// <summary>
        /// Clears every per-document map before removing the row, and hides the window, without
        /// closing it, once no rows are left.
        /// </summary>
        private void RemoveRow(jalvoTec.BusinessObjects.EMDocument doc) {
            _status.Remove(doc);
            _progress.Remove(doc);
            _uploadedTo.Remove(doc);
            _files.Remove(doc);
            UpdateEnabledStates();
            if (_files.Count == 0)
                Hide();
        }

        /// <summary>
        /// Negative row handles are not data rows and are filtered out before the rows are fetched.
        /// </summary>
        private System.Collections.Generic.List<jalvoTec.BusinessObjects.EMDocument> SelectedDocuments()
            => viewFiles.GetSelectedRows().Where(h => h >= 0).Select(h => (jalvoTec.BusinessObjects.EMDocument)viewFiles.GetRow(h)).ToList();

        private bool IsUploadable(jalvoTec.BusinessObjects.EMDocument doc)
            => _status[doc].Status == UploadStatus.Ready || _status[doc].Status == UploadStatus.Failed;

        /// <summary>
        /// Attach-to editors and the record grid need a selected file and no running upload. Upload
        /// needs a selected Ready or Failed file, and Remove needs a selected file that is not
        /// Uploading.
        /// </summary>
        private void UpdateEnabledStates() {
            var selected = SelectedDocuments();
            bool attachChoices = !_uploading && selected.Count > 0;
            foreach (var edit in new DevExpress.XtraEditors.BaseEdit[] { cboOpenWindows, cboRecordType, cboDocumentType, cboSecurityLevel, dtRetentionDate, chkCustomerViewable, chkShowSelectedOnly })
                edit.Enabled = attachChoices;
            gridRecords.Enabled = attachChoices;
            btnUpload.Enabled = !_uploading && selected.Any(IsUploadable);
            btnRemove.Enabled = !_uploading && selected.Any(d => _status[d].Status != UploadStatus.Uploading);
        }

        /// <summary>
        /// Status text and progress come from the dictionaries; a missing progress entry yields
        /// null, which leaves the progress cell blank.
        /// </summary>
        private void viewFiles_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            if (!e.IsGetData)
                return;
            if (e.Column == colStatus)
                e.Value = _status.TryGetValue((jalvoTec.BusinessObjects.EMDocument)e.Row, out var state) ? state.Text : "";
            else if (e.Column == colProgress)
                e.Value = _progress.TryGetValue((jalvoTec.BusinessObjects.EMDocument)e.Row, out var percent) ? (double)percent : (object)null;
        }

        /// <summary>
        /// Ignores documents without a progress entry and unchanged values, then repaints only that
        /// document's row.
        /// </summary>
        private void SetProgress(jalvoTec.BusinessObjects.EMDocument doc, int percent) {
            if (!_progress.ContainsKey(doc) || _progress[doc] == percent)
                return;
            _progress[doc] = percent;
            int row = viewFiles.FindRow(doc);
            if (row >= 0)
                viewFiles.RefreshRow(row);
        }

        private void viewFiles_DoubleClick(object sender, System.EventArgs e) {
            // Opens the queued file with the shell's associated application, if it still exists.
            if (viewFiles.GetFocusedRow() is jalvoTec.BusinessObjects.EMDocument doc && System.IO.File.Exists(doc.LocalCachePath))
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(doc.LocalCachePath) { UseShellExecute = true });
        }

        private void viewFiles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
            => UpdateEnabledStates();

        /// <summary>
        /// Returns the record types of windows missing from the previous snapshot and replaces the
        /// snapshot. Example: before {(Company,7)}, now {(Company,7),(Project,3)}, so the result is
        /// [Project]. Windows whose RecordID is 0 or below are left out.
        /// </summary>
        private System.Collections.Generic.List<string> LoadOpenWindows() {
            var windows = _explorer.GetOpenRecordWindows().Where(w => w.RecordID > 0).ToList();
            var openedTypes = windows.Where(w => !_openWindows.Contains((w.Type, w.RecordID))).Select(w => w.Type).Distinct().ToList();
            _openWindows = new System.Collections.Generic.HashSet<(string RecordType, int RecordID)>(windows.Select(w => (w.Type, w.RecordID)));
            // Items are rebuilt under _suppress so Clear and Add cannot trigger the edit-value
            // handler; SyncOpenWindows then restores the checkmarks from _checkedRecordIds.
            _suppress++;
            try {
                cboOpenWindows.Properties.Items.Clear();
                foreach (var window in windows)
                    cboOpenWindows.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem((window.Type, window.RecordID), window.Text));
            }
            finally { _suppress--; }
            SyncOpenWindows();
            return openedTypes;
        }

        /// <summary>
        /// On each show, the open windows are refreshed and the record cache is dropped.
        /// FirstOrDefault on a tuple yields one with a null Type when no window is active, hence
        /// the null check below.
        /// </summary>
        protected override async void OnVisibleChanged(System.EventArgs e) {
            base.OnVisibleChanged(e);
            if (!Visible)
                return;
            LoadOpenWindows();
            // reload the records and, when nothing is checked, preselect the active record window
            _records.Clear();
            var active = _explorer.GetOpenRecordWindows().FirstOrDefault(w => w.IsActive && w.RecordID > 0);
            var activeItem = _checkedRecordIds.Count == 0 && active.Type != null
                ? cboOpenWindows.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                    .FirstOrDefault(i => i.Value is (string t, int id) && t == active.Type && id == active.RecordID)
                : null;
            // With a record already checked, or no matching active window, the current record type
            // is simply reloaded.
            if (activeItem == null) {
                await ReloadRecordsAsync();
                return;
            }
            _suppress++;
            try {
                activeItem.CheckState = System.Windows.Forms.CheckState.Checked;
                cboOpenWindows.RefreshEditValue();
            }
            finally { _suppress--; }
            // The check was made under _suppress, so the handler is called directly; it switches
            // the record type to that window's type and checks the record.
            cboOpenWindows_EditValueChanged(cboOpenWindows, System.EventArgs.Empty);
        }

        /// <summary>
        /// Only types that gained a window are dropped from the cache, and the grid is rebound only
        /// when the current type is among them.
        /// </summary>
        protected override async void OnActivated(System.EventArgs e) {
            base.OnActivated(e);
            // a record window opened since the last scan may show a record not loaded yet - reload its type
            var openedTypes = LoadOpenWindows();
            foreach (var recordType in openedTypes)
                _records.Remove(recordType);
            if (cboRecordType.EditValue is string current && openedTypes.Contains(current))
                await ReloadRecordsAsync();
        }

        private void cboOpenWindows_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
            => cboOpenWindows.Properties.DropDownRows = cboOpenWindows.Properties.DropDownRows;

        /// <summary>
        /// An item is checked when its type is the current type and its id is checked. While any
        /// record is checked, items of other types are disabled. Example: type Contact with {12}
        /// checked checks (Contact,12) and disables (Company,12), even though the id matches.
        /// </summary>
        private void SyncOpenWindows() {
            var recordType = cboRecordType.EditValue as string;
            _suppress++;
            try {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cboOpenWindows.Properties.Items) {
                    (string type, int id) = ((string Type, int ID))item.Value;
                    item.CheckState = type == recordType && _checkedRecordIds.Contains(id)
                        ? System.Windows.Forms.CheckState.Checked
                        : System.Windows.Forms.CheckState.Unchecked;
                    item.Enabled = _checkedRecordIds.Count == 0 || type == recordType;
                }
                cboOpenWindows.RefreshEditValue();
            }
            finally { _suppress--; }
        }

        /// <summary>
        /// Each item value is a (record type, id) tuple set by LoadOpenWindows; the whole list is
        /// read, because unchecking must also be applied.
        /// </summary>
        private async void cboOpenWindows_EditValueChanged(object sender, System.EventArgs e) {
            if (_suppress > 0)
                return;
            var windows = cboOpenWindows.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                .Select(i => (Tuple: ((string RecordType, int RecordID))i.Value, IsChecked: i.CheckState == System.Windows.Forms.CheckState.Checked))
                .Select(x => (x.Tuple.RecordType, x.Tuple.RecordID, x.IsChecked))
                .ToList();
            // checking a record of another type switches the list to that type and carries the selection across
            var recordType = cboRecordType.EditValue as string;
            // Only when nothing is checked yet may a checked window choose the type; otherwise the
            // current type stays, since SyncOpenWindows disables items of other types.
            if (_checkedRecordIds.Count == 0)
                recordType = windows.Where(w => w.IsChecked).Select(w => w.RecordType).FirstOrDefault() ?? recordType;
            if (recordType == null)
                return;
            // The version is taken before any await, so a later choice makes this pass stop at the
            // next check.
            int version = ++_bindVersion;
            if (recordType != cboRecordType.EditValue as string) {
                _suppress++;
                try { cboRecordType.EditValue = recordType; }
                finally { _suppress--; }
                _checkedRecordIds.Clear();
                chkShowSelectedOnly.Checked = false;
            }
            // BindRecordsAsync returns false when a newer choice took over, and nothing more is
            // applied.
            if (!await BindRecordsAsync(recordType, version))
                return;
            // Only checkmarks for records of this type are applied; an unchecked item removes its
            // id, and a checked one adds it only if the loaded list holds that record.
            var loadedIds = new System.Collections.Generic.HashSet<int>(CurrentRecords().Select(RecordId));
            foreach (var window in windows.Where(w => w.RecordType == recordType)) {
                if (!window.IsChecked)
                    _checkedRecordIds.Remove(window.RecordID);
                else if (loadedIds.Contains(window.RecordID))   // only records the list holds can be checked
                    _checkedRecordIds.Add(window.RecordID);
            }
            await RecordSelectionChangedAsync(version);
        }

        /// <summary>
        /// Ignored when set by code or cleared to null. A user's change of type drops all
        /// checkmarks and the selected-only filter before binding the new list.
        /// </summary>
        private async void cboRecordType_EditValueChanged(object sender, System.EventArgs e) {
            if (_suppress > 0 || cboRecordType.EditValue is not string recordType)
                return;
            int version = ++_bindVersion;
            _checkedRecordIds.Clear();
            chkShowSelectedOnly.Checked = false;
            if (!await BindRecordsAsync(recordType, version))
                return;
            await RecordSelectionChangedAsync(version);
        }

        /// <summary>
        /// The grid is not editable, so a single left click on a data row toggles its checkmark
        /// here; double clicks and other buttons are ignored.
        /// </summary>
        private async void viewRecord_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            if (e.Button != System.Windows.Forms.MouseButtons.Left || e.Clicks != 1 || !viewRecord.IsDataRow(e.RowHandle))
                return;
            await ToggleRecordAsync(viewRecord.GetRow(e.RowHandle));
        }

        private async void viewRecord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode != System.Windows.Forms.Keys.Space || !viewRecord.IsDataRow(viewRecord.FocusedRowHandle))
                return;
            // Handled keeps the grid from also acting on Space.
            e.Handled = true;
            await ToggleRecordAsync(viewRecord.GetFocusedRow());
        }

        /// <summary>
        /// Remove returns false when the id was not checked, which turns the call into an add; the
        /// new version abandons any pending bind.
        /// </summary>
        private System.Threading.Tasks.Task ToggleRecordAsync(object @record) {
            int id = RecordId(@record);
            if (!_checkedRecordIds.Remove(id))
                _checkedRecordIds.Add(id);
            return RecordSelectionChangedAsync(++_bindVersion);
        }

        private void viewRecord_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            // The checkbox column is computed from the id set, so it survives the grid being
            // rebound to new record instances.
            if (e.IsGetData && e.Column == colRecordSelected)
                e.Value = _checkedRecordIds.Contains(RecordId(e.Row));
        }

        private void chkShowSelectedOnly_CheckedChanged(object sender, System.EventArgs e) {
            // Filters on the unbound checkbox column; an empty string removes the filter.
            viewRecord.ActiveFilterString = chkShowSelectedOnly.Checked ? $"[{colRecordSelected.FieldName}] = True" : "";
        }

        /// <summary>
        /// Document types are reloaded after each selection change, because the checked records
        /// decide which division's list applies.
        /// </summary>
        private async System.Threading.Tasks.Task RecordSelectionChangedAsync(int version) {
            SyncOpenWindows();
            viewRecord.RefreshData();
            layoutGroupRecords.Text = _checkedRecordIds.Count == 0
                ? "Records <color=red>*</color>"
                : $"Records ({_checkedRecordIds.Count} selected) <color=red>*</color>";
            UpdateEnabledStates();
            await BindDocumentTypesAsync(cboRecordType.EditValue as string, version);
        }

        private void attachToEditor_EditValueChanged(object sender, System.EventArgs e) => UpdateEnabledStates();

        /// <summary>
        /// Empty when the grid has no data source, as after ClearAttachTo.
        /// </summary>
        private System.Collections.Generic.IEnumerable<object> CurrentRecords()
            => (gridRecords.DataSource as System.Collections.IList)?.Cast<object>() ?? System.Linq.Enumerable.Empty<object>();

        /// <summary>
        /// Only checked records present in the bound list; checked ids without a loaded record are
        /// not returned.
        /// </summary>
        private System.Collections.Generic.List<object> CheckedRecords()
            => CurrentRecords().Where(r => _checkedRecordIds.Contains(RecordId(r))).ToList();

        /// <summary>
        /// On a cache miss, loads through the repository for the type; an unknown type gives an
        /// empty list that is cached. A failed load shows a warning and uses an empty list that is
        /// not cached, so the next bind tries again.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> BindRecordsAsync(string recordType, int version) {
            if (!_records.TryGetValue(recordType, out var records)) {
                // Overlapping loads share one loading panel through this counter.
                if (_recordLoads++ == 0)
                    viewRecord.ShowLoadingPanel();
                try {
                    using var dataContext = new jalvoTec.EMDataContext();
                    records = recordType switch {
                        "Company" => await new jalvoTec.Repositories.EMCompanyRepository(dataContext).GetForDocumentUploadAsync(),
                        "Contact" => await new jalvoTec.Repositories.EMContactRepository(dataContext).GetForDocumentUploadAsync(),
                        "Service Ticket" => await new jalvoTec.Repositories.EMServiceAgreementRepository(dataContext).GetServiceTicketsForDocumentUploadAsync(),
                        "Service Agreement" => await new jalvoTec.Repositories.EMServiceAgreementRepository(dataContext).GetForDocumentUploadAsync(),
                        "Serviceable Item" => await new jalvoTec.Repositories.EMServiceAgreementRepository(dataContext).GetServiceableItemsForDocumentUploadAsync(),
                        "Help Desk Incident" => await new jalvoTec.Repositories.EMSupportIncidentRepository(dataContext).GetForDocumentUploadAsync(),
                        "Project" => await new jalvoTec.Repositories.EMProjectRepository(dataContext).GetForDocumentUploadAsync(),
                        _ => (System.Collections.IList)new System.Collections.Generic.List<object>()
                    };
                    _records[recordType] = records;
                }
                catch (System.Exception ex) {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Unable to load {recordType} records: {ex.InnerException?.Message ?? ex.Message}", "Upload To Record", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    records = new System.Collections.Generic.List<object>();
                }
                finally {
                    if (--_recordLoads == 0)
                        viewRecord.HideLoadingPanel();
                }
            }
            // Checked after the await, because another choice may have taken a newer version while
            // this load ran.
            if (version != _bindVersion)
                return false;
            if (gridRecords.DataSource == records)  // re-entered while loading
                return true;
            viewRecord.BeginUpdate();
            try {
                // All columns except the checkbox column are rebuilt for the type; ToList copies
                // them first, because the loop removes from the same collection.
                foreach (var column in viewRecord.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c != colRecordSelected).ToList())
                    viewRecord.Columns.Remove(column);
                foreach (var (fieldName, caption) in RecordColumns(recordType)) {
                    var column = viewRecord.Columns.AddVisible(fieldName, caption);
                    column.OptionsColumn.AllowEdit = false;
                }
                gridRecords.DataSource = records;
            }
            finally {
                viewRecord.EndUpdate();
            }
            // a record reloaded after saving carries a new instance - checkmarks live on ids
            _checkedRecordIds.IntersectWith(records.Cast<object>().Select(RecordId));
            return true;
        }

        /// <summary>
        /// Uses the checked records' division when there is exactly one distinct positive value,
        /// otherwise the user's default division or 0. Example: Projects in divisions 4 and 4 give
        /// 4, while 4 and 9, or nothing checked, give the default.
        /// </summary>
        private async System.Threading.Tasks.Task BindDocumentTypesAsync(string recordType, int version) {
            if (recordType == null)
                return;
            var division = CheckedRecords().Select(DivisionOf).Distinct().ToList();
            int divisionId = division.Count == 1 && division[0] is int id && id > 0 ? id : jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision?.ID ?? 0;
            if (_documentTypesFor is (string t, int d) && t == recordType && d == divisionId)
                return;
            // Drop-down list names: Project gives Project Document Types, while Help Desk Incident
            // uses its own singular name.
            string type = recordType == "Help Desk Incident" ? "Help Desk Incident Document Type" : recordType + " Document Types";
            System.Collections.Generic.List<string> values;
            try {
                using var dataContext = new jalvoTec.EMDataContext();
                values = await new jalvoTec.BusinessObjects.EMDropDownValues(dataContext).GetDropDownValuesAsync(type, divisionId) ?? new System.Collections.Generic.List<string>();
            }
            catch (System.Exception) {
                values = new System.Collections.Generic.List<string>();
            }
            // A stale result neither replaces the list nor updates _documentTypesFor, so the newer
            // call still loads its own values.
            if (version != _bindVersion)
                return;
            _documentTypesFor = (recordType, divisionId);
            string previous = cboDocumentType.EditValue as string;
            cboDocumentType.Properties.DataSource = values;
            // The previous document type is kept only if the new list still contains it; otherwise
            // it is cleared and validation will require a new choice.
            cboDocumentType.EditValue = values.Contains(previous) ? previous : null;
        }

        /// <summary>
        /// Dotted field names such as Company.Name bind a property of a related object; an unknown
        /// type adds no columns.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<(string fieldName, string caption)> RecordColumns(string recordType) => recordType switch {
            "Project" => new[] { ("ID", "Project #"), ("ProjectName", "Project"), ("Company.Name", "End User") },
            "Company" => new[] { ("ID", "Company #"), ("Name", "Company"), ("Location", "Location") },
            "Contact" => new[] { ("ID", "Contact #"), ("FirstName", "First Name"), ("LastName", "Last Name"), ("CompanyName", "Company") },
            "Service Ticket" => new[] { ("ID", "Ticket #"), ("Company.Name", "Company") },
            "Service Agreement" => new[] { ("ID", "Agreement #"), ("EndUserCompany.Name", "End User") },
            "Serviceable Item" => new[] { ("ID", "Item #"), ("SerialNumber", "Serial #"), ("Company.Name", "Company") },
            "Help Desk Incident" => new[] { ("ID", "Incident #"), ("Company.Name", "Company") },
            _ => System.Array.Empty<(string, string)>()
        };

        /// <summary>
        /// Any object that is not one of the listed record types maps to 0.
        /// </summary>
        private static int RecordId(object record) => record switch {
            jalvoTec.BusinessObjects.EMProject p => p.ID,
            jalvoTec.BusinessObjects.EMCompany c => c.ID,
            jalvoTec.BusinessObjects.EMContact c => c.ID,
            jalvoTec.BusinessObjects.EMServiceTicket t => t.ID,
            jalvoTec.BusinessObjects.EMServiceAgreement a => a.ID,
            jalvoTec.BusinessObjects.EMServiceableItem i => i.ID,
            jalvoTec.BusinessObjects.EMSupportIncident s => s.ID,
            _ => 0
        };

        /// <summary>
        /// A contact takes its company's division, and an incident takes its division object's ID;
        /// null when either is missing or the type is unknown.
        /// </summary>
        private static int? DivisionOf(object record) => record switch {
            jalvoTec.BusinessObjects.EMProject p => p.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMCompany c => c.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMContact c => c.Company?.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMServiceTicket t => t.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMServiceAgreement a => a.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMServiceableItem i => i.CorporateDivisionID,
            jalvoTec.BusinessObjects.EMSupportIncident s => s.CorporateDivision?.ID,
            _ => null
        };

        /// <summary>
        /// Validation first, since record type, document type and security level are required. The
        /// attach-to values are then copied onto each selected Ready or Failed document.
        /// </summary>
        private async void btnUpload_Click(object sender, System.EventArgs e) {
            dxValidator.Validate();
            if (dxValidator.GetInvalidControls().Any())
                return;
            string recordType = cboRecordType.EditValue as string;
            var records = CheckedRecords();
            if (records.Count == 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Select at least one record to upload to.", "Upload To Record", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            var batch = SelectedDocuments().Where(IsUploadable).ToList();
            if (batch.Count == 0)
                return;
            foreach (var doc in batch) {
                doc.DocumentType = cboDocumentType.EditValue as string;
                doc.SecurityLevel = cboSecurityLevel.EditValue as string;
                doc.RetentionDate = dtRetentionDate.EditValue as System.DateTime?;
                doc.CustomerViewable = chkCustomerViewable.Checked;
                if (!_uploadedTo.ContainsKey(doc))
                    _uploadedTo[doc] = new System.Collections.Generic.HashSet<(string, int)>();
            }
            // Targets skip records this document already reached. Example: a Failed file that
            // reached Company 7 earlier, retried with 7 and 9 checked, targets only 9.
            var targets = batch.ToDictionary(doc => doc, doc => records.Where(r => !_uploadedTo[doc].Contains((recordType, RecordId(r)))).ToList());
            // One fraction per target, averaged for the row's progress: targets at 50% and 100%
            // show 75.
            var fractions = targets.ToDictionary(t => t.Key, t => new double[t.Value.Count]);
            var remaining = targets.ToDictionary(t => t.Key, t => t.Value.Count);
            var errors = new System.Collections.Generic.Dictionary<jalvoTec.BusinessObjects.EMDocument, string>();
            var uploadedIds = new System.Collections.Generic.HashSet<int>();  // records uploaded to in this batch
            _uploading = true;
            _batch = batch;
            _uploadDone = 0;
            _uploadTotal = remaining.Values.Sum();
            // Max keeps the bar's maximum at least 1 when every document already reached all its
            // records.
            progressUpload.Properties.Maximum = System.Math.Max(_uploadTotal, 1);
            progressUpload.Position = 0;
            layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            foreach (var doc in batch) {
                _progress[doc] = 0;
                SetStatus(doc, UploadStatus.Uploading, UploadingText(0, targets[doc].Count));
            }
            UpdateEnabledStates();
            using var gate = new System.Threading.SemaphoreSlim(3);  // uploads at once
            // Continuations resume on the UI context, so the shared dictionaries and counters are
            // changed only on the UI thread. At most three UploadOneAsync calls run at once across
            // all documents. A document's later error overwrites an earlier one.
            async System.Threading.Tasks.Task UploadTargetAsync((jalvoTec.BusinessObjects.EMDocument Doc, object Record, int Index) u) {
                await gate.WaitAsync();
                try {
                    if (!_status.ContainsKey(u.Doc))
                        return;  // removed while queued - don't upload cancelled documents
                    // The callback arrives through BeginInvoke on the UI thread; it records this
                    // target's fraction and shows the average.
                    await UploadOneAsync(u.Doc, u.Record, percent => {
                        fractions[u.Doc][u.Index] = percent / 100d;
                        SetProgress(u.Doc, (int)(fractions[u.Doc].Average() * 100));
                    });
                    _uploadedTo[u.Doc].Add((recordType, RecordId(u.Record)));
                    uploadedIds.Add(RecordId(u.Record));
                    fractions[u.Doc][u.Index] = 1;
                }
                catch (System.Exception ex) {
                    errors[u.Doc] = ex.InnerException?.Message ?? ex.Message;
                }
                finally {
                    // Every target is counted, even one that was skipped or failed, so the bar
                    // reaches the total. When a document's last target ends, FinishDocument
                    // decides its row.
                    gate.Release();
                    _uploadDone++;
                    progressUpload.Position = _uploadDone;
                    remaining[u.Doc]--;
                    if (remaining[u.Doc] == 0)
                        FinishDocument(u.Doc);
                    else if (_status.ContainsKey(u.Doc))
                        SetStatus(u.Doc, UploadStatus.Uploading, UploadingText(targets[u.Doc].Count - remaining[u.Doc], targets[u.Doc].Count));
                }
            }
            try {
                // documents already uploaded to every selected record have nothing left to do
                foreach (var doc in batch.Where(d => remaining[d] == 0))
                    FinishDocument(doc);
                // Each (document, record, index) triple becomes one task; the index is that
                // record's slot in the document's fractions array.
                await System.Threading.Tasks.Task.WhenAll(targets.SelectMany(t => t.Value.Select((@record, index) => (t.Key, record, index))).Select(UploadTargetAsync));
            }
            finally {
                // Runs even when a task throws; it clears the attach-to choices and shows the
                // window again if rows remain, such as failures.
                _uploading = false;
                _batch = new();
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ClearAttachTo();
                UpdateEnabledStates();
                if (_files.Count > 0)
                    ShowWindow();
            }
            // A document with no error has its file deleted and its row removed, or is marked
            // UploadedNotRemoved if deletion fails. A failed one reports counts over all checked
            // records. Example: 3 records with 2 reached gives Failed – uploaded to 2 of 3 records
            // – and the message.
            void FinishDocument(jalvoTec.BusinessObjects.EMDocument doc) {
                if (!_status.ContainsKey(doc))
                    return;  // removed while uploading
                if (!errors.TryGetValue(doc, out var error)) {
                    if (TryDelete(doc.LocalCachePath))
                        RemoveRow(doc);
                    else {
                        // the file is still held open (Word can keep an exclusive lock); remove the row once it closes - never upload the same file twice
                        _progress.Remove(doc);
                        SetStatus(doc, UploadStatus.UploadedNotRemoved, "Uploaded – could not remove file");
                    }
                }
                else {
                    // message, upload progress bar and percentage describe the same thing - show only the message
                    _progress.Remove(doc);
                    int done = records.Count(r => _uploadedTo[doc].Contains((recordType, RecordId(r))));
                    SetStatus(doc, UploadStatus.Failed, records.Count == 1 ? "Failed – " + error : $"Failed – uploaded to {done} of {records.Count} records – {error}");
                }
            }
            // Runs after the finally block, and only when at least one record of this type
            // received a document.
            if (uploadedIds.Count > 0)
                await RefreshOpenDocumentModulesAsync(recordType, uploadedIds);
        }

        /// <summary>
        /// Example: done 1 of total 3 gives Uploading (1 of 3 records)…, while a single record
        /// shows just Uploading…
        /// </summary>
        private static string UploadingText(int done, int total) => total > 1 ? $"Uploading ({done} of {total} records)…" : "Uploading…";

        /// <summary>Reloads the document lists of the open record windows that show the records uploaded to, so the uploads appear without reopening the window.</summary>
        private async System.Threading.Tasks.Task RefreshOpenDocumentModulesAsync(string recordType, System.Collections.Generic.ICollection<int> recordIds) {
            // Record types without a history type end the method without refreshing anything.
            var historyType = recordType switch {
                "Project" => HistoryType.Project,
                "Company" => HistoryType.Company,
                "Contact" => HistoryType.Contact,
                "Service Ticket" => HistoryType.ServiceTicket,
                "Service Agreement" => HistoryType.ServiceAgreement,
                "Serviceable Item" => HistoryType.ServiceableItem,
                "Help Desk Incident" => HistoryType.HelpDesk,
                _ => (HistoryType?)null
            };
            if (historyType == null)
                return;
            // Searches every MDI child for visible document modules showing an uploaded record;
            // ToList fixes the set before awaiting. A failed reload is ignored, so the other
            // modules still refresh.
            foreach (var module in _explorer.MdiChildren.SelectMany(f => DocumentModulesIn(f)).Where(m => m.IsHandleCreated && recordIds.Any(id => m.Shows(historyType.Value, id))).ToList()) {
                try { await module.LoadDocs(); }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Depth first; a DocumentModule is returned without searching inside it.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<DocumentModule> DocumentModulesIn(System.Windows.Forms.Control parent) {
            foreach (System.Windows.Forms.Control child in parent.Controls) {
                if (child is DocumentModule module)
                    yield return module;
                else
                    foreach (var nested in DocumentModulesIn(child))
                        yield return nested;
            }
        }

        /// <summary>
        /// Turns a 0 to 1 fraction into a truncated whole percent and forwards only changes.
        /// Example: 0.257 and then 0.259 both give 25, so the second is dropped; _last starts at
        /// -1, so a first 0 goes through.
        /// </summary>
        private sealed class PercentProgress : System.IProgress<double> {
            private readonly System.Action<int> _changed;
            private int _last = -1;
            public PercentProgress(System.Action<int> changed) => _changed = changed;
            public void Report(double value) {
                int percent = (int)(value * 100);
                if (percent == _last)
                    return;
                _last = percent;
                _changed(percent);
            }
        }

        /// <summary>
        /// Report is called directly by the repository on whatever thread it uses, so progress goes
        /// through BeginInvoke, and is dropped once the form is disposed or has no handle. FileSize
        /// is taken again from the open stream.
        /// </summary>
        private async System.Threading.Tasks.Task UploadOneAsync(jalvoTec.BusinessObjects.EMDocument doc, object @record, System.Action<int> progressChanged) {
            var notifyProgress = new System.Action<int>(percent => {
                if (IsDisposed || !IsHandleCreated)
                    return;
                try { BeginInvoke(new System.Action(() => progressChanged(percent))); }
                catch (System.InvalidOperationException) { /* window closing */ }
            });
            using var source = await OpenWithRetryAsync(doc.LocalCachePath);
            doc.FileSize = (int)System.Math.Round(source.Length / 1024d, System.MidpointRounding.AwayFromZero);
            // The new document hangs off the checked record through ParentObject and copies this
            // queued file's attach-to values.
            var newDoc = new jalvoTec.BusinessObjects.EMDocument {
                ParentObject = record,
                Name = doc.Name,
                OriginalFileName = doc.OriginalFileName,
                FileExtension = doc.FileExtension,
                FileSize = doc.FileSize,
                DocumentType = doc.DocumentType,
                SecurityLevel = doc.SecurityLevel,
                RetentionDate = doc.RetentionDate,
                CustomerViewable = doc.CustomerViewable,
                Current = doc.Current,
                Public = doc.Public
            };
            // Each upload has its own data context and a ten-minute command timeout, so the three
            // concurrent uploads never share a context.
            using var dataContext = new jalvoTec.EMDataContext();
            Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.SetCommandTimeout(dataContext.Database, System.TimeSpan.FromMinutes(10));
            await new jalvoTec.Repositories.EMDocumentRepository(dataContext)
                .AddStreamedAsync(newDoc, source, new PercentProgress(notifyProgress));
        }

        /// <summary>
        /// Up to three opens, 500 ms apart. The filter lets the third IOException escape to the
        /// caller, which marks the document Failed.
        /// </summary>
        private static async System.Threading.Tasks.Task<System.IO.FileStream> OpenWithRetryAsync(string path) {
            for (int attempt = 1; ; attempt++) {
                try { return new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 81920, System.IO.FileOptions.Asynchronous | System.IO.FileOptions.SequentialScan); }
                catch (System.IO.IOException) when (attempt < 3) { await System.Threading.Tasks.Task.Delay(500); }
            }
        }

        /// <summary>
        /// Incrementing the version abandons loads still in flight. The editors are reset under
        /// _suppress so their handlers start no new loads, and validation errors from the last
        /// attempt are cleared.
        /// </summary>
        private void ClearAttachTo() {
            _bindVersion++;
            _suppress++;
            try {
                _checkedRecordIds.Clear();
                _documentTypesFor = null;
                chkShowSelectedOnly.Checked = false;
                cboRecordType.EditValue = null;
                gridRecords.DataSource = null;
                cboDocumentType.Properties.DataSource = null;
                cboDocumentType.EditValue = null;
                dtRetentionDate.EditValue = null;
                chkCustomerViewable.Checked = false;
                cboSecurityLevel.EditValue = "Low";
            }
            finally { _suppress--; }
            SyncOpenWindows();
            layoutGroupRecords.Text = "Records <color=red>*</color>";
            foreach (var edit in new DevExpress.XtraEditors.BaseEdit[] { cboRecordType, cboDocumentType, cboSecurityLevel })
                dxValidator.RemoveControlError(edit);
        }

        /// <summary>
        /// Shows counts instead of a percentage, because PercentView is off.
        /// </summary>
        private void progressUpload_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
            => e.DisplayText = string.Format("Uploaded {0} of {1}", _uploadDone, _uploadTotal);

        /// <summary>
        /// Rows being uploaded are excluded. The file delete may fail silently, but the row is
        /// removed either way.
        /// </summary>
        private void btnRemove_Click(object sender, System.EventArgs e) {
            var selected = SelectedDocuments().Where(d => _status[d].Status != UploadStatus.Uploading).ToList();
            if (selected.Count == 0)
                return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Remove {selected.Count} file(s) from the queue and delete them from the upload folder?", "Remove Files", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            foreach (var doc in selected) {
                TryDelete(doc.LocalCachePath);
                RemoveRow(doc);
            }
        }

        /// <summary>
        /// The cache is cleared first, so the current type's records are fetched again instead of
        /// served from memory.
        /// </summary>
        private async void btnRefresh_Click(object sender, System.EventArgs e) {
            _records.Clear();
            ScanFolders();
            LoadOpenWindows();
            await ReloadRecordsAsync();
        }

        /// <summary>
        /// Does nothing when no record type is chosen; on a successful bind, checkmarks and
        /// document types are refreshed.
        /// </summary>
        private async System.Threading.Tasks.Task ReloadRecordsAsync() {
            if (cboRecordType.EditValue is not string recordType)
                return;
            int version = ++_bindVersion;
            if (await BindRecordsAsync(recordType, version))
                await RecordSelectionChangedAsync(version);
        }

        /// <summary>
        /// Answering No keeps the window open, because return comes before Hide. Other close
        /// reasons, such as application exit, close the form normally.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e) {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
                // closing only hides the window - running uploads go on
                e.Cancel = true;
                // Files in the running batch, uploading, or awaiting deletion are never offered
                // for clearing.
                var remaining = _files.Where(d => !_batch.Contains(d) && _status[d].Status != UploadStatus.Uploading && _status[d].Status != UploadStatus.UploadedNotRemoved).ToList();
                if (remaining.Count > 0) {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to clear the remaining documents without uploading?", "Upload To Record", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return;
                    foreach (var doc in remaining) {
                        TryDelete(doc.LocalCachePath);
                        _status.Remove(doc);
                        _uploadedTo.Remove(doc);
                        _files.Remove(doc);
                    }
                    UpdateEnabledStates();
                }
                Hide();
            }
            else
                base.OnFormClosing(e);
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The files grid uses checkbox multi-select, and the
        /// record grid is read-only with a find panel. Unbound columns are typed double, string and
        /// bool. Three IsNotBlank rules check only when Validate is called. The watchers report
        /// name changes through this form, the timer ticks every 1000 ms, and the progress row
        /// starts hidden.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRuleType = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRuleDocType = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRuleSecurity = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadToRecord));
            this.layoutControlUploadToRecord = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateFiles = new mirevik.Grid_Template.GridTemplateControl();
            this.gridUploadToRecordFiles = new DevExpress.XtraGrid.GridControl();
            this.viewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressUpload = new DevExpress.XtraEditors.ProgressBarControl();
            this.cboOpenWindows = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboRecordType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridRecords = new DevExpress.XtraGrid.GridControl();
            this.viewRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecordSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRecordSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkShowSelectedOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cboDocumentType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSecurityLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtRetentionDate = new DevExpress.XtraEditors.DateEdit();
            this.chkCustomerViewable = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAttachTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpenWindows = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRecordType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSecurityLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRetentionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerViewable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupRecords = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRecord = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowSelectedOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpload = new DevExpress.XtraLayout.LayoutControlItem();
            this.watcherFolder = new System.IO.FileSystemWatcher();
            this.watcherLegacyFolder = new System.IO.FileSystemWatcher();
            this.timerReadiness = new System.Windows.Forms.Timer(this.components);
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUploadToRecord)).BeginInit();
            this.layoutControlUploadToRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateFiles.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateFiles.SplitContainer.SuspendLayout();
            this.gridTemplateFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadToRecordFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressUpload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOpenWindows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecordType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecordSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSelectedOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAttachTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSecurityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRetentionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowSelectedOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.watcherFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.watcherLegacyFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlUploadToRecord
            // 
            this.layoutControlUploadToRecord.Controls.Add(this.gridTemplateFiles);
            this.layoutControlUploadToRecord.Controls.Add(this.progressUpload);
            this.layoutControlUploadToRecord.Controls.Add(this.cboOpenWindows);
            this.layoutControlUploadToRecord.Controls.Add(this.cboRecordType);
            this.layoutControlUploadToRecord.Controls.Add(this.gridRecords);
            this.layoutControlUploadToRecord.Controls.Add(this.chkShowSelectedOnly);
            this.layoutControlUploadToRecord.Controls.Add(this.cboDocumentType);
            this.layoutControlUploadToRecord.Controls.Add(this.cboSecurityLevel);
            this.layoutControlUploadToRecord.Controls.Add(this.dtRetentionDate);
            this.layoutControlUploadToRecord.Controls.Add(this.chkCustomerViewable);
            this.layoutControlUploadToRecord.Controls.Add(this.btnRefresh);
            this.layoutControlUploadToRecord.Controls.Add(this.btnRemove);
            this.layoutControlUploadToRecord.Controls.Add(this.btnUpload);
            this.layoutControlUploadToRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUploadToRecord.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUploadToRecord.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlUploadToRecord.Name = "layoutControlUploadToRecord";
            this.layoutControlUploadToRecord.Root = this.Root;
            this.layoutControlUploadToRecord.Size = new System.Drawing.Size(1700, 818);
            this.layoutControlUploadToRecord.TabIndex = 0;
            this.layoutControlUploadToRecord.Text = "layoutControl1";
            // 
            // gridTemplateFiles
            // 
            this.gridTemplateFiles.Location = new System.Drawing.Point(10, 10);
            this.gridTemplateFiles.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateFiles.Name = "gridTemplateFiles";
            this.gridTemplateFiles.Size = new System.Drawing.Size(1001, 446);
            // 
            // gridTemplateFiles.SplitContainer
            // 
            this.gridTemplateFiles.SplitContainer.Collapsed = true;
            this.gridTemplateFiles.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateFiles.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateFiles.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateFiles.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateFiles.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateFiles.SplitContainer.Panel1
            // 
            this.gridTemplateFiles.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateFiles.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateFiles.SplitContainer.Panel2
            // 
            this.gridTemplateFiles.SplitContainer.Panel2.Controls.Add(this.gridUploadToRecordFiles);
            this.gridTemplateFiles.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateFiles.SplitContainer.Size = new System.Drawing.Size(1001, 446);
            this.gridTemplateFiles.SplitContainer.SplitterPosition = 567;
            this.gridTemplateFiles.SplitContainer.TabIndex = 1;
            this.gridTemplateFiles.TabIndex = 4;
            // 
            // gridUploadToRecordFiles
            // 
            this.gridUploadToRecordFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUploadToRecordFiles.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridUploadToRecordFiles.Location = new System.Drawing.Point(0, 0);
            this.gridUploadToRecordFiles.MainView = this.viewFiles;
            this.gridUploadToRecordFiles.Margin = new System.Windows.Forms.Padding(4);
            this.gridUploadToRecordFiles.Name = "gridUploadToRecordFiles";
            this.gridUploadToRecordFiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgress});
            this.gridUploadToRecordFiles.Size = new System.Drawing.Size(983, 446);
            this.gridUploadToRecordFiles.TabIndex = 0;
            this.gridUploadToRecordFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFiles});
            // 
            // viewFiles
            // 
            this.viewFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileName,
            this.colSize,
            this.colProgress,
            this.colStatus});
            this.viewFiles.DetailHeight = 512;
            this.viewFiles.GridControl = this.gridUploadToRecordFiles;
            this.viewFiles.Name = "viewFiles";
            this.viewFiles.OptionsBehavior.Editable = false;
            this.viewFiles.OptionsDetail.EnableMasterViewMode = false;
            this.viewFiles.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewFiles.OptionsSelection.MultiSelect = true;
            this.viewFiles.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewFiles.OptionsView.ShowGroupPanel = false;
            this.viewFiles.OptionsView.ShowIndicator = false;
            this.viewFiles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewFiles_SelectionChanged);
            this.viewFiles.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewFiles_CustomUnboundColumnData);
            this.viewFiles.DoubleClick += new System.EventHandler(this.viewFiles_DoubleClick);
            // 
            // colFileName
            // 
            this.colFileName.Caption = "File Name";
            this.colFileName.FieldName = "OriginalFileName";
            this.colFileName.MinWidth = 30;
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 1;
            this.colFileName.Width = 450;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size (KB)";
            this.colSize.FieldName = "FileSize";
            this.colSize.MinWidth = 30;
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 120;
            // 
            // colProgress
            // 
            this.colProgress.Caption = "Progress";
            this.colProgress.ColumnEdit = this.repositoryItemProgress;
            this.colProgress.FieldName = "Progress";
            this.colProgress.MinWidth = 30;
            this.colProgress.Name = "colProgress";
            this.colProgress.UnboundDataType = typeof(double);
            this.colProgress.Visible = true;
            this.colProgress.VisibleIndex = 3;
            this.colProgress.Width = 120;
            // 
            // repositoryItemProgress
            // 
            this.repositoryItemProgress.Name = "repositoryItemProgress";
            this.repositoryItemProgress.ShowTitle = true;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 30;
            this.colStatus.Name = "colStatus";
            this.colStatus.UnboundDataType = typeof(string);
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 240;
            // 
            // progressUpload
            // 
            this.progressUpload.Location = new System.Drawing.Point(10, 462);
            this.progressUpload.Margin = new System.Windows.Forms.Padding(4);
            this.progressUpload.Name = "progressUpload";
            this.progressUpload.Properties.PercentView = false;
            this.progressUpload.Properties.ShowTitle = true;
            this.progressUpload.Size = new System.Drawing.Size(1001, 28);
            this.progressUpload.StyleController = this.layoutControlUploadToRecord;
            this.progressUpload.TabIndex = 5;
            this.progressUpload.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressUpload_CustomDisplayText);
            // 
            // cboOpenWindows
            // 
            this.cboOpenWindows.Location = new System.Drawing.Point(162, 540);
            this.cboOpenWindows.Margin = new System.Windows.Forms.Padding(4);
            this.cboOpenWindows.Name = "cboOpenWindows";
            this.cboOpenWindows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOpenWindows.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.cboOpenWindows.Properties.PopupFormMinSize = new System.Drawing.Size(0, 150);
            this.cboOpenWindows.Properties.SelectAllItemVisible = false;
            this.cboOpenWindows.Size = new System.Drawing.Size(841, 32);
            this.cboOpenWindows.StyleController = this.layoutControlUploadToRecord;
            this.cboOpenWindows.TabIndex = 6;
            this.cboOpenWindows.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cboOpenWindows_QueryPopUp);
            this.cboOpenWindows.EditValueChanged += new System.EventHandler(this.cboOpenWindows_EditValueChanged);
            // 
            // cboRecordType
            // 
            this.cboRecordType.Location = new System.Drawing.Point(162, 578);
            this.cboRecordType.Margin = new System.Windows.Forms.Padding(4);
            this.cboRecordType.Name = "cboRecordType";
            this.cboRecordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecordType.Properties.Items.AddRange(new object[] {
            "Project",
            "Company",
            "Contact",
            "Service Ticket",
            "Service Agreement",
            "Serviceable Item",
            "Help Desk Incident"});
            this.cboRecordType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRecordType.Size = new System.Drawing.Size(841, 32);
            this.cboRecordType.StyleController = this.layoutControlUploadToRecord;
            this.cboRecordType.TabIndex = 7;
            conditionValidationRuleType.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRuleType.ErrorText = "Record Type is required.";
            this.dxValidator.SetValidationRule(this.cboRecordType, conditionValidationRuleType);
            this.cboRecordType.EditValueChanged += new System.EventHandler(this.cboRecordType_EditValueChanged);
            // 
            // gridRecords
            // 
            this.gridRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridRecords.Location = new System.Drawing.Point(1021, 44);
            this.gridRecords.MainView = this.viewRecord;
            this.gridRecords.Margin = new System.Windows.Forms.Padding(4);
            this.gridRecords.Name = "gridRecords";
            this.gridRecords.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRecordSelected});
            this.gridRecords.Size = new System.Drawing.Size(665, 684);
            this.gridRecords.TabIndex = 8;
            this.gridRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRecord});
            // 
            // viewRecord
            // 
            this.viewRecord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordSelected});
            this.viewRecord.DetailHeight = 512;
            this.viewRecord.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewRecord.GridControl = this.gridRecords;
            this.viewRecord.Name = "viewRecord";
            this.viewRecord.OptionsBehavior.Editable = false;
            this.viewRecord.OptionsDetail.EnableMasterViewMode = false;
            this.viewRecord.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewRecord.OptionsFind.AlwaysVisible = true;
            this.viewRecord.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewRecord.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewRecord.OptionsView.ShowGroupPanel = false;
            this.viewRecord.OptionsView.ShowIndicator = false;
            this.viewRecord.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewRecord_RowClick);
            this.viewRecord.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewRecord_CustomUnboundColumnData);
            this.viewRecord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewRecord_KeyDown);
            // 
            // colRecordSelected
            // 
            this.colRecordSelected.ColumnEdit = this.repositoryItemRecordSelected;
            this.colRecordSelected.FieldName = "RecordSelected";
            this.colRecordSelected.MinWidth = 30;
            this.colRecordSelected.Name = "colRecordSelected";
            this.colRecordSelected.OptionsColumn.AllowEdit = false;
            this.colRecordSelected.OptionsColumn.FixedWidth = true;
            this.colRecordSelected.OptionsColumn.ShowCaption = false;
            this.colRecordSelected.UnboundDataType = typeof(bool);
            this.colRecordSelected.Visible = true;
            this.colRecordSelected.VisibleIndex = 0;
            this.colRecordSelected.Width = 45;
            // 
            // repositoryItemRecordSelected
            // 
            this.repositoryItemRecordSelected.AutoHeight = false;
            this.repositoryItemRecordSelected.Name = "repositoryItemRecordSelected";
            // 
            // chkShowSelectedOnly
            // 
            this.chkShowSelectedOnly.Location = new System.Drawing.Point(1021, 734);
            this.chkShowSelectedOnly.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowSelectedOnly.Name = "chkShowSelectedOnly";
            this.chkShowSelectedOnly.Properties.Caption = "Show selected only";
            this.chkShowSelectedOnly.Size = new System.Drawing.Size(665, 28);
            this.chkShowSelectedOnly.StyleController = this.layoutControlUploadToRecord;
            this.chkShowSelectedOnly.TabIndex = 16;
            this.chkShowSelectedOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedOnly_CheckedChanged);
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.Location = new System.Drawing.Point(162, 616);
            this.cboDocumentType.Margin = new System.Windows.Forms.Padding(4);
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocumentType.Properties.NullText = "";
            this.cboDocumentType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cboDocumentType.Properties.ShowHeader = false;
            this.cboDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboDocumentType.Size = new System.Drawing.Size(841, 32);
            this.cboDocumentType.StyleController = this.layoutControlUploadToRecord;
            this.cboDocumentType.TabIndex = 9;
            conditionValidationRuleDocType.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRuleDocType.ErrorText = "Document Type is required.";
            this.dxValidator.SetValidationRule(this.cboDocumentType, conditionValidationRuleDocType);
            this.cboDocumentType.EditValueChanged += new System.EventHandler(this.attachToEditor_EditValueChanged);
            // 
            // cboSecurityLevel
            // 
            this.cboSecurityLevel.Location = new System.Drawing.Point(162, 654);
            this.cboSecurityLevel.Margin = new System.Windows.Forms.Padding(4);
            this.cboSecurityLevel.Name = "cboSecurityLevel";
            this.cboSecurityLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSecurityLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSecurityLevel.Size = new System.Drawing.Size(841, 32);
            this.cboSecurityLevel.StyleController = this.layoutControlUploadToRecord;
            this.cboSecurityLevel.TabIndex = 10;
            conditionValidationRuleSecurity.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRuleSecurity.ErrorText = "Security Level is required.";
            this.dxValidator.SetValidationRule(this.cboSecurityLevel, conditionValidationRuleSecurity);
            this.cboSecurityLevel.EditValueChanged += new System.EventHandler(this.attachToEditor_EditValueChanged);
            // 
            // dtRetentionDate
            // 
            this.dtRetentionDate.EditValue = null;
            this.dtRetentionDate.Location = new System.Drawing.Point(162, 692);
            this.dtRetentionDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtRetentionDate.Name = "dtRetentionDate";
            this.dtRetentionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRetentionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRetentionDate.Size = new System.Drawing.Size(841, 32);
            this.dtRetentionDate.StyleController = this.layoutControlUploadToRecord;
            this.dtRetentionDate.TabIndex = 11;
            // 
            // chkCustomerViewable
            // 
            this.chkCustomerViewable.Location = new System.Drawing.Point(18, 730);
            this.chkCustomerViewable.Margin = new System.Windows.Forms.Padding(4);
            this.chkCustomerViewable.Name = "chkCustomerViewable";
            this.chkCustomerViewable.Properties.Caption = "Customer Viewable";
            this.chkCustomerViewable.Size = new System.Drawing.Size(985, 28);
            this.chkCustomerViewable.StyleController = this.layoutControlUploadToRecord;
            this.chkCustomerViewable.TabIndex = 15;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(1196, 772);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(159, 36);
            this.btnRefresh.StyleController = this.layoutControlUploadToRecord;
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemove.ImageOptions.SvgImage")));
            this.btnRemove.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRemove.Location = new System.Drawing.Point(1361, 772);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(166, 36);
            this.btnRemove.StyleController = this.layoutControlUploadToRecord;
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "Remove Selected";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpload.ImageOptions.SvgImage")));
            this.btnUpload.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnUpload.Location = new System.Drawing.Point(1533, 772);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(157, 36);
            this.btnUpload.StyleController = this.layoutControlUploadToRecord;
            this.btnUpload.TabIndex = 14;
            this.btnUpload.Text = "Upload Selected";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFiles,
            this.layoutItemProgress,
            this.layoutGroupAttachTo,
            this.layoutGroupRecords,
            this.emptySpaceButtons,
            this.layoutItemRefresh,
            this.layoutItemRemove,
            this.layoutItemUpload});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1700, 818);
            this.Root.TextVisible = false;
            // 
            // layoutItemFiles
            // 
            this.layoutItemFiles.Control = this.gridTemplateFiles;
            this.layoutItemFiles.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFiles.Name = "layoutItemFiles";
            this.layoutItemFiles.Size = new System.Drawing.Size(1007, 452);
            this.layoutItemFiles.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            this.layoutItemProgress.Control = this.progressUpload;
            this.layoutItemProgress.Location = new System.Drawing.Point(0, 452);
            this.layoutItemProgress.Name = "layoutItemProgress";
            this.layoutItemProgress.Size = new System.Drawing.Size(1007, 34);
            this.layoutItemProgress.TextVisible = false;
            this.layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupAttachTo
            // 
            this.layoutGroupAttachTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAttachTo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAttachTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAttachTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpenWindows,
            this.layoutItemRecordType,
            this.layoutItemDocumentType,
            this.layoutItemSecurityLevel,
            this.layoutItemRetentionDate,
            this.layoutItemCustomerViewable});
            this.layoutGroupAttachTo.Location = new System.Drawing.Point(0, 486);
            this.layoutGroupAttachTo.Name = "layoutGroupAttachTo";
            this.layoutGroupAttachTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAttachTo.Size = new System.Drawing.Size(1007, 276);
            this.layoutGroupAttachTo.Text = "Attach To";
            // 
            // layoutItemOpenWindows
            // 
            this.layoutItemOpenWindows.Control = this.cboOpenWindows;
            this.layoutItemOpenWindows.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpenWindows.Name = "layoutItemOpenWindows";
            this.layoutItemOpenWindows.Size = new System.Drawing.Size(991, 38);
            this.layoutItemOpenWindows.Text = "Open Window";
            this.layoutItemOpenWindows.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemRecordType
            // 
            this.layoutItemRecordType.AllowHtmlStringInCaption = true;
            this.layoutItemRecordType.Control = this.cboRecordType;
            this.layoutItemRecordType.Location = new System.Drawing.Point(0, 38);
            this.layoutItemRecordType.Name = "layoutItemRecordType";
            this.layoutItemRecordType.Size = new System.Drawing.Size(991, 38);
            this.layoutItemRecordType.Text = "Record Type <color=red>*</color>";
            this.layoutItemRecordType.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemDocumentType
            // 
            this.layoutItemDocumentType.AllowHtmlStringInCaption = true;
            this.layoutItemDocumentType.Control = this.cboDocumentType;
            this.layoutItemDocumentType.Location = new System.Drawing.Point(0, 76);
            this.layoutItemDocumentType.Name = "layoutItemDocumentType";
            this.layoutItemDocumentType.Size = new System.Drawing.Size(991, 38);
            this.layoutItemDocumentType.Text = "Document Type <color=red>*</color>";
            this.layoutItemDocumentType.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemSecurityLevel
            // 
            this.layoutItemSecurityLevel.AllowHtmlStringInCaption = true;
            this.layoutItemSecurityLevel.Control = this.cboSecurityLevel;
            this.layoutItemSecurityLevel.Location = new System.Drawing.Point(0, 114);
            this.layoutItemSecurityLevel.Name = "layoutItemSecurityLevel";
            this.layoutItemSecurityLevel.Size = new System.Drawing.Size(991, 38);
            this.layoutItemSecurityLevel.Text = "Security Level <color=red>*</color>";
            this.layoutItemSecurityLevel.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemRetentionDate
            // 
            this.layoutItemRetentionDate.Control = this.dtRetentionDate;
            this.layoutItemRetentionDate.Location = new System.Drawing.Point(0, 152);
            this.layoutItemRetentionDate.Name = "layoutItemRetentionDate";
            this.layoutItemRetentionDate.Size = new System.Drawing.Size(991, 38);
            this.layoutItemRetentionDate.Text = "Retention Date";
            this.layoutItemRetentionDate.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutItemCustomerViewable
            // 
            this.layoutItemCustomerViewable.Control = this.chkCustomerViewable;
            this.layoutItemCustomerViewable.Location = new System.Drawing.Point(0, 190);
            this.layoutItemCustomerViewable.Name = "layoutItemCustomerViewable";
            this.layoutItemCustomerViewable.Size = new System.Drawing.Size(991, 34);
            this.layoutItemCustomerViewable.TextVisible = false;
            // 
            // layoutGroupRecords
            // 
            this.layoutGroupRecords.AllowHtmlStringInCaption = true;
            this.layoutGroupRecords.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRecord,
            this.layoutItemShowSelectedOnly});
            this.layoutGroupRecords.Location = new System.Drawing.Point(1007, 0);
            this.layoutGroupRecords.Name = "layoutGroupRecords";
            this.layoutGroupRecords.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupRecords.Size = new System.Drawing.Size(679, 762);
            this.layoutGroupRecords.Text = "Records <color=red>*</color>";
            // 
            // layoutItemRecord
            // 
            this.layoutItemRecord.Control = this.gridRecords;
            this.layoutItemRecord.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRecord.Name = "layoutItemRecord";
            this.layoutItemRecord.Size = new System.Drawing.Size(671, 690);
            this.layoutItemRecord.TextVisible = false;
            // 
            // layoutItemShowSelectedOnly
            // 
            this.layoutItemShowSelectedOnly.Control = this.chkShowSelectedOnly;
            this.layoutItemShowSelectedOnly.Location = new System.Drawing.Point(0, 690);
            this.layoutItemShowSelectedOnly.Name = "layoutItemShowSelectedOnly";
            this.layoutItemShowSelectedOnly.Size = new System.Drawing.Size(671, 34);
            this.layoutItemShowSelectedOnly.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            this.emptySpaceButtons.Location = new System.Drawing.Point(0, 762);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(1186, 42);
            // 
            // layoutItemRefresh
            // 
            this.layoutItemRefresh.Control = this.btnRefresh;
            this.layoutItemRefresh.Location = new System.Drawing.Point(1186, 762);
            this.layoutItemRefresh.Name = "layoutItemRefresh";
            this.layoutItemRefresh.Size = new System.Drawing.Size(165, 42);
            this.layoutItemRefresh.TextVisible = false;
            // 
            // layoutItemRemove
            // 
            this.layoutItemRemove.Control = this.btnRemove;
            this.layoutItemRemove.Location = new System.Drawing.Point(1351, 762);
            this.layoutItemRemove.Name = "layoutItemRemove";
            this.layoutItemRemove.Size = new System.Drawing.Size(172, 42);
            this.layoutItemRemove.TextVisible = false;
            // 
            // layoutItemUpload
            // 
            this.layoutItemUpload.Control = this.btnUpload;
            this.layoutItemUpload.Location = new System.Drawing.Point(1523, 762);
            this.layoutItemUpload.Name = "layoutItemUpload";
            this.layoutItemUpload.Size = new System.Drawing.Size(163, 42);
            this.layoutItemUpload.TextVisible = false;
            // 
            // watcherFolder
            // 
            this.watcherFolder.EnableRaisingEvents = true;
            this.watcherFolder.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.watcherFolder.SynchronizingObject = this;
            this.watcherFolder.Created += new System.IO.FileSystemEventHandler(this.watcher_Created);
            this.watcherFolder.Renamed += new System.IO.RenamedEventHandler(this.watcher_Renamed);
            // 
            // watcherLegacyFolder
            // 
            this.watcherLegacyFolder.EnableRaisingEvents = true;
            this.watcherLegacyFolder.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.watcherLegacyFolder.SynchronizingObject = this;
            this.watcherLegacyFolder.Created += new System.IO.FileSystemEventHandler(this.watcher_Created);
            this.watcherLegacyFolder.Renamed += new System.IO.RenamedEventHandler(this.watcher_Renamed);
            // 
            // timerReadiness
            // 
            this.timerReadiness.Interval = 1000;
            this.timerReadiness.Tick += new System.EventHandler(this.timerReadiness_Tick);
            // 
            // dxValidator
            // 
            this.dxValidator.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // UploadToRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1700, 818);
            this.Controls.Add(this.layoutControlUploadToRecord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1400, 702);
            this.Name = "UploadToRecord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Upload To Record";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUploadToRecord)).EndInit();
            this.layoutControlUploadToRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer.Panel2)).EndInit();
            this.gridTemplateFiles.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFiles.SplitContainer)).EndInit();
            this.gridTemplateFiles.SplitContainer.ResumeLayout(false);
            this.gridTemplateFiles.ResumeLayout(false);
            this.gridTemplateFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadToRecordFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressUpload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOpenWindows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecordType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecordSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSelectedOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetentionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAttachTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSecurityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRetentionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowSelectedOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.watcherFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.watcherLegacyFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlUploadToRecord;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Hosts the files grid in its second panel, with the first panel collapsed.
        /// </summary>
        private mirevik.Grid_Template.GridTemplateControl gridTemplateFiles;
        private DevExpress.XtraGrid.GridControl gridUploadToRecordFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.ProgressBarControl progressUpload;
        /// <summary>
        /// Items carry (record type, id) tuples as values; their checks mirror _checkedRecordIds.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboOpenWindows;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecordType;
        private DevExpress.XtraGrid.GridControl gridRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecord;
        /// <summary>
        /// The only column BindRecordsAsync keeps when it rebuilds the record columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRecordSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemRecordSelected;
        private DevExpress.XtraEditors.CheckEdit chkShowSelectedOnly;
        private DevExpress.XtraEditors.LookUpEdit cboDocumentType;
        private DevExpress.XtraEditors.ComboBoxEdit cboSecurityLevel;
        private DevExpress.XtraEditors.DateEdit dtRetentionDate;
        private DevExpress.XtraEditors.CheckEdit chkCustomerViewable;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFiles;
        /// <summary>
        /// Visible only while btnUpload_Click runs a batch.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAttachTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenWindows;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecordType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRecords;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecord;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowSelectedOnly;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSecurityLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRetentionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerViewable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpload;
        /// <summary>
        /// Both watchers share the Created and Renamed handlers; Start sets their paths and decides
        /// which ones raise events.
        /// </summary>
        private System.IO.FileSystemWatcher watcherFolder;
        private System.IO.FileSystemWatcher watcherLegacyFolder;
        /// <summary>
        /// Started by Start, and paused only while the busy-file message is open.
        /// </summary>
        private System.Windows.Forms.Timer timerReadiness;
        /// <summary>
        /// Validation runs only when btnUpload_Click calls Validate, and ClearAttachTo removes its
        /// errors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;

        #endregion

    }
}
