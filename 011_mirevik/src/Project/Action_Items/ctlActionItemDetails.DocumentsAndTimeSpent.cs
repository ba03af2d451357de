/*
 * Manages the document grid and the time tracking for an action item's details control. Pending
 * documents in documentsToAdd are saved as links to ActionItem, and the grid is then rebound to
 * ActionItem.ActionItemDocuments. Selected rows can be downloaded to a folder or dragged out as a
 * list of Document objects under the "mirevik.Document" format; drops in that format are copied
 * into the action item's project and linked back. A timer shows how long the item has been open
 * since openedAt. On closing, one time-spent row is written, guarded by timeSaved and skipped when
 * the item is only being viewed.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.My.Resources;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

#endregion

namespace mirevik.Project.Action_Items
{
    public partial class ctlActionItemDetails : XtraUserControl
    {
        /// <summary>
        /// Saves every pending document in documentsToAdd as a link to the current action item and
        /// shows the saved links in the grid.
        /// </summary>
        private async Task AddNewActionItemDocuments()
        {
            // An empty list returns before the try block, so there is no database call and no grid
            // rebind.
            if (!documentsToAdd.Any()) return;
            try
            {
                // Each link is tied to the document through the ProjectDocuments join table and
                // carries a small copy of the document's ID, type, name and extension.
                // DownloadDocumentsToComputer and GetDragData skip rows whose Document is null.
                List<EMActionItemDocument> docs = new List<EMActionItemDocument>();
                foreach (EMDocument doc in documentsToAdd)
                {
                    docs.Add(new EMActionItemDocument
                    {
                        DocumentID = doc.ID, ActionItemID = ActionItem.ID, JoinTable = "ProjectDocuments", JoinColumn = "ProjectDocumentID", UserID = Globals.LoggedInUser.ID,
                        CreateDate = DateTime.Now,
                        Document = new EMDocument { ID = doc.ID, DocumentType = doc.DocumentType, Name = doc.Name, FileExtension = doc.FileExtension }
                    });
                }
                using (EMDataContext context = new EMDataContext())
                {
                    EMActionItemRepository aiRepo = new EMActionItemRepository(context);
                    // The repository's return value is what gets appended to
                    // ActionItem.ActionItemDocuments, not the local docs list.
                    ActionItem.ActionItemDocuments.AddRange(await aiRepo.AddActionItemDocuments(docs));
                }
                // A new BindingList is wrapped around the grown list so the grid picks up the
                // appended rows.
                gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
                gridOpenActionDocs.Refresh();
            }
            finally
            {
                // The pending list is cleared in the finally block even when saving throws, so a
                // failed batch is not retried on the next call.
                documentsToAdd.Clear();
            }
        }

        /// <summary>
        /// Saves the documents behind the given grid row handles into one folder chosen by the
        /// user, fetching them one at a time in row order.
        /// </summary>
        private async Task DownloadDocumentsToComputer(int[] selectedRows)
        {
            // Row handles that do not resolve to a link with a loaded Document are dropped, so a
            // selection of only such rows returns before any dialog opens.
            List<EMActionItemDocument> docs = selectedRows.Select(r => viewOpenActionDocs.GetRow(r) as EMActionItemDocument)
                .Where(d => d != null && d.Document != null).ToList();

            if (docs == null || docs.Count == 0) return;

            // A save-file dialog stands in for a folder picker: only the directory part of the
            // chosen path is used, and the typed name "Documents" is discarded.
            using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
            {
                dlg.Title = "Select a folder to save the selected document(s)";
                dlg.Filter = "All files (*.*)|*.*";
                dlg.FileName = "Documents";
                if (dlg.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(dlg.FileName)) return;

                string saveFolder = Path.GetDirectoryName(dlg.FileName);
                if (string.IsNullOrWhiteSpace(saveFolder)) return;

                // The loading panel stays up across all fetches and is hidden in the finally
                // block, even if a fetch throws partway through.
                viewOpenActionDocs.LoadingPanelVisible = true;
                try
                {
                    foreach (EMActionItemDocument aDoc in docs)
                    {
                        int docId = aDoc.Document.ID;
                        EMDocument doc = aDoc.Document;
                        string fileName;
                        // If the name already contains the extension, every occurrence is removed
                        // and the extension is appended once. For example, name "plan.pdf.pdf"
                        // with ".pdf" becomes "plan.pdf". A null name becomes "Document" plus the
                        // extension.
                        if (!string.IsNullOrEmpty(doc.Name) && doc.Name.Contains(doc.FileExtension))
                            fileName = doc.Name.Trim().Replace(doc.FileExtension, "") + doc.FileExtension;
                        else
                            fileName = (doc.Name?.Trim() ?? "Document") + doc.FileExtension;

                        // Slashes are stripped so that Path.Combine cannot place the file outside
                        // the chosen folder or into a subfolder.
                        if (!string.IsNullOrEmpty(fileName) && (fileName.Contains("/") || fileName.Contains("\\"))) fileName = fileName.Replace("/", "").Replace("\\", "");
                        string fullPath = Path.Combine(saveFolder, fileName?.Trim());
                        // Each fetch is awaited before the next begins, so the success message
                        // only appears after every file has been written.
                        await FetchDocumentToFileAsync(Globals.ConnectionString, docId, fullPath, default);
                    }

                    XtraMessageBox.Show("Documents saved succesfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    viewOpenActionDocs.LoadingPanelVisible = false;
                }
            }
        }

        /// <summary>
        /// Maps a file extension, with its leading dot and in any letter case, to an icon resource.
        /// Unknown extensions get the generic _32x32 image, so ".jpeg" falls to the default.
        /// </summary>
        private Image GetDocImages(string fileExtension)
        {
            Image filetemp = null;
            switch (fileExtension.ToLower())
            {
                case ".avi":
                    filetemp = Resources.FileIconsavi;
                    break;
                case ".bmp":
                    filetemp = Resources.FileIconsbmp;
                    break;
                case ".cad":
                    filetemp = Resources.FileIconscad;
                    break;
                case ".cdr":
                    filetemp = Resources.FileIconscdr;
                    break;
                case ".cmdrw":
                    filetemp = Resources.FileIconscet;
                    break;
                case ".doc":
                case ".dotx":
                case ".docx":
                    filetemp = Resources.FileIconsdoc;
                    break;
                case ".html":
                    filetemp = Resources.FileIconshtml;
                    break;
                case ".jpg":
                    filetemp = Resources.FileIconsjpg;
                    break;
                case ".msg":
                    filetemp = Resources.FileIconsmsg;
                    break;
                case ".om":
                    filetemp = Resources.FileIconsom;
                    break;
                case ".pdf":
                    filetemp = Resources.FileIconspdf;
                    break;
                case ".png":
                    filetemp = Resources.FileIconspng;
                    break;
                case ".ppt":
                case ".pptx":
                    filetemp = Resources.FileIconsppt;
                    break;
                case ".ps":
                    filetemp = Resources.FileIconsps;
                    break;
                case ".sif":
                    filetemp = Resources.FileIconssif;
                    break;
                case ".svg":
                    filetemp = Resources.FileIconssvg;
                    break;
                case ".txt":
                    filetemp = Resources.FileIconstxt;
                    break;
                case ".xls":
                case ".xlsx":
                    filetemp = Resources.FileIconsxls;
                    break;
                case ".xlsm":
                    filetemp = Resources.FileIconsxlsm;
                    break;
                case ".xml":
                    filetemp = Resources.FileIconsxml;
                    break;
                case ".zip":
                    filetemp = Resources.FileIconszip;
                    break;
                case ".gfm":
                case ".gosurvey":
                    filetemp = Resources.FileIconsGoSurvey;
                    break;
            }

            // A hit in the first table returns at once; the second switch is only reached for
            // extensions not listed above.
            if (filetemp != null)
            {
                return filetemp;
            }

            switch (fileExtension.ToLower())
            {
                case ".3ds":
                    filetemp = Resources.FileIcons3ds;
                    break;
                case ".aac":
                    filetemp = Resources.FileIconsaac;
                    break;
                case ".ai":
                    filetemp = Resources.FileIconsai;
                    break;
                case ".css":
                    filetemp = Resources.FileIconscss;
                    break;
                case ".dat":
                    filetemp = Resources.FileIconsdat;
                    break;
                case ".dll":
                    filetemp = Resources.FileIconsdll;
                    break;
                case ".dmg":
                    filetemp = Resources.FileIconsdmg;
                    break;
                case ".eps":
                    filetemp = Resources.FileIconseps;
                    break;
                case ".fla":
                    filetemp = Resources.FileIconsfla;
                    break;
                case ".flv":
                    filetemp = Resources.FileIconsflv;
                    break;
                case ".gif":
                    filetemp = Resources.FileIconsgif;
                    break;
                case ".indd":
                    filetemp = Resources.FileIconsindd;
                    break;
                case ".iso":
                    filetemp = Resources.FileIconsiso;
                    break;
                case ".js":
                    filetemp = Resources.FileIconsjs;
                    break;
                case ".midi":
                    filetemp = Resources.FileIconsmidi;
                    break;
                case ".mov":
                    filetemp = Resources.FileIconsmov;
                    break;
                case ".mp3":
                    filetemp = Resources.FileIconsmp3;
                    break;
                case ".mpg":
                    filetemp = Resources.FileIconsmpg;
                    break;
                case ".php":
                    filetemp = Resources.FileIconsphp;
                    break;
                case ".psd":
                    filetemp = Resources.FileIconspsd;
                    break;
                case ".raw":
                    filetemp = Resources.FileIconsraw;
                    break;
                case ".sql":
                    filetemp = Resources.FileIconssql;
                    break;
                case ".tif":
                    filetemp = Resources.FileIconstif;
                    break;
                case ".wmv":
                    filetemp = Resources.FileIconswmv;
                    break;
                default:
                    filetemp = Resources._32x32;
                    break;
            }
            return filetemp;
        }

        /// <summary>
        /// Copy is offered for any drag over the grid; the DragDrop handler decides whether the
        /// data is actually used.
        /// </summary>
        private void gridOpenActionDocs_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private async void gridOpenActionDocs_DragDrop(object sender, DragEventArgs e)
        {
            // Only drops carrying a list under the "mirevik.Document" format are handled; other
            // drag data is ignored, even though DragEnter always offers Copy.
            if (e.Data.GetData("mirevik.Document") is List<Document> docs)
            {
                // Links created during the drop are collected here and added to the action item in
                // one step after the loop.
                List<EMActionItemDocument> aidocs = new List<EMActionItemDocument>();
                using (EMDataContext context = new EMDataContext())
                {
                    EMDocumentRepository docRepo = new EMDocumentRepository(context);

                    foreach (Document doc in docs)
                    {
                        int documentMapId = Convert.ToInt32(doc.DocumentMap.MapID);

                        // The new document record copies the dropped item's flags and names. An
                        // empty type becomes "General", and the logged-in user is recorded as
                        // creator.
                        EMDocument newDoc = new EMDocument
                        {
                            DocumentType = !string.IsNullOrEmpty(doc.EMDocumentType) ? doc.EMDocumentType : "General",
                            Name = doc.DocumentName,
                            FileExtension = doc.FileExtension,
                            OriginalFileName = doc.OriginalFileName,
                            CreateDate = DateTime.Now,
                            Current = doc.IsCurrentVersion,
                            Public = doc.IsPublic,
                            CustomerViewable = doc.CustomerViewable,
                            UserID = Convert.ToInt32(Globals.LoggedInUserID)
                        };
                        // A copy of the dropped document is made for every dropped item, filed under the
                        // action item's project (this data layer's copy of a document to another parent),
                        // even for map types that the switch below does not link to this action item.
                        newDoc.ID = await docRepo.CopyDocumentToAnotherParentSQLAsync(doc.DocumentMap.Table, "ProjectDocuments", doc.DocumentMap.Column,
                            "ProjectDocumentID", doc.DocumentMap.MapColumn, "ProjectID", doc.DocumentMap.DocumentID, ActionItem.Project.ID, Globals.LoggedInUser.FullName, false);

                        // Only Project-mapped drops reach a link; any other map type leaves its
                        // copied document unlinked.
                        switch (doc.DocumentMap.Type)
                        {
                            case DocumentMapping.DocumentTypes.Project:
                                EMActionItemRepository aiRepo = new EMActionItemRepository(context);
                                EMActionItemDocument aiDoc = new EMActionItemDocument
                                {
                                    DocumentID = newDoc.ID, ActionItemID = ActionItem.ID, JoinTable = "ProjectDocuments", JoinColumn = "ProjectDocumentID",
                                    CreateDate = DateTime.Now, UserID = Globals.LoggedInUser.ID
                                };

                                // The new document is attached so the resulting grid row has a
                                // loaded Document, which downloads and drags require.
                                aiDoc.Document = newDoc;
                                // Each link is saved by its own repository call inside the loop,
                                // so earlier items stay saved if a later copy or save throws.
                                aidocs.AddRange(await aiRepo.AddActionItemDocuments(new List<EMActionItemDocument> { aiDoc }));
                                break;
                        }
                    }

                    // The list is changed while its currency manager is suspended. The grid is
                    // then rebound to a fresh BindingList over the same list so the new rows
                    // appear.
                    gridOpenActionDocs.BindingContext[ActionItem.ActionItemDocuments].SuspendBinding();
                    ActionItem.ActionItemDocuments.AddRange(aidocs);
                    gridOpenActionDocs.BindingContext[ActionItem.ActionItemDocuments].ResumeBinding();
                    gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
                    gridOpenActionDocs.Refresh();
                }
            }
        }

        /// <summary>
        /// Records where a left-button drag may start. DownHitInfo is reset on every press, so a
        /// stale hit cannot start a drag later.
        /// </summary>
        private void viewOpenActionDocs_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DownHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // With Ctrl, Shift or Alt held, no drag candidate is stored, leaving those clicks to
            // row selection.
            if (ModifierKeys != Keys.None)
                return;
            // Presses on the row indicator or outside a data row do not arm a drag.
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts the drag once the pointer leaves a system-sized box centred on the press point.
        /// </summary>
        private void viewOpenActionDocs_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // For example, with DragSize 4x4 and a press at (100,50), the box spans X 98 to
                // 101 and Y 48 to 52. Moving to (102,50) starts the drag.
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2, DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The drag type is set before DoDragDrop, which returns only after the drag
                    // ends.
                    Functions.PublicDragType = DragRecordType.Document;
                    view.GridControl.DoDragDrop(GetDragData(viewOpenActionDocs), DragDropEffects.Copy);
                    // After the drag, the armed hit is cleared and the record map filled by
                    // GetDragData is emptied, so each drag starts with no leftover entries.
                    DownHitInfo = null;
                    Functions.RecordArray.Clear();
                }
            }
        }

        /// <summary>
        /// Builds the drag payload from the selected rows: one Document per link with a loaded
        /// Document, mapped to the action item's project. Rows are also registered in
        /// Functions.RecordArray by document ID.
        /// </summary>
        private IDataObject GetDragData(GridView view)
        {
            int[] selectedRows = view.GetSelectedRows();

            // A null selection gives a null payload, which is handed straight to DoDragDrop.
            if (selectedRows == null) return null;

            using (EMDataContext context = new EMDataContext())
            {
                EMDocumentRepository dRepo = new EMDocumentRepository(context);
                List<Document> oWos = new List<Document>();

                foreach (int row in selectedRows)
                {
                    if (!(view.GetRow(row) is EMActionItemDocument aDoc) || aDoc.Document == null) continue;
                    EMDocument doc = aDoc.Document;
                    // MapID and DocumentID are set before ApplyMappings. The receiving DragDrop
                    // reads this map's table, column and document ID to copy the document, and
                    // links the copy only for the Project type used here.
                    DocumentMapping dMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                    dMap.MapID = ActionItem.Project.ID;
                    dMap.DocumentID = doc.ID;
                    dMap.ApplyMappings(DocumentMapping.DocumentTypes.Project);

                    Document oWOe = new Document
                    {
                        DocumentMap = dMap,
                        CustomerViewable = doc.CustomerViewable,
                        IsPublic = doc.Public,
                        IsCurrentVersion = doc.Current,
                        EMDocumentType = string.IsNullOrEmpty(doc.DocumentType) ? "General" : doc.DocumentType?.TrimEnd(Array.Empty<char>()),
                        DocumentName = doc.Name?.Trim(),
                        FileExtension = doc.FileExtension.Trim(),
                        OriginalFileName = doc.OriginalFileName.Trim(),
                        KeywordDescription = "",
                        ParentID = ActionItem.Project.ID
                    };
                    oWos.Add(oWOe);
                    Functions.RecordArray.Add(doc.ID, view.GetDataRow(row));
                }

                // The format name must match the one DragDrop looks for, or drops back onto this
                // grid are ignored.
                return new DataObject("mirevik.Document", oWos);
            }
        }

        /// <summary>
        /// Refreshes the group caption with the time elapsed since openedAt, showing days only once
        /// a full day has passed.
        /// </summary>
        private void elapsedTimer_Tick(object sender, EventArgs e)
        {
            TimeSpan elapsed = DateTime.Now - openedAt;

            // For example, 1 day 3 hours 20 minutes shows "1d 3h 20m", and 5 hours 7 minutes shows
            // "5h 7m". Below one day, (int)TotalHours equals Hours.
            string timeOpen = elapsed.TotalDays >= 1 ? string.Format("{0}d {1}h {2}m", (int)elapsed.TotalDays, elapsed.Hours, elapsed.Minutes)
                : string.Format("{0}h {1}m", (int)elapsed.TotalHours, elapsed.Minutes);

            layoutGroupSubmittedNotes.Text = "Request Details (Time Open:" + timeOpen + ")";

        }

        /// <summary>
        /// As an async void handler, this returns to the closing event at its first await while the
        /// save continues.
        /// </summary>
        private async void ActionItemClosing(object sender, FormClosingEventArgs e)
        {
            await SaveTimeSpentAsync();
        }

        /// <summary>
        /// Writes one time-spent row covering the span from openedAt to now for the current user
        /// and project, with the user's current hourly cost as pay rate.
        /// </summary>
        private async Task SaveTimeSpentAsync()
        {
            if (timeSaved || currentState == ActionItemState.Viewing) return; //agregamos el milestone state como condicional de entrada
            // The flag is set before any await, so a second call during or after the save returns
            // at the guard and no duplicate row is written.
            timeSaved = true;
            DateTime endedAt = DateTime.Now;

            using (EMDataContext context = new EMDataContext())
            {
                // ProjectMilestoneId is filled from the action item's ID.
                ProjectMilestoneTimeSpent row = new ProjectMilestoneTimeSpent
                {
                    ProjectMilestoneId = ActionItem.ID,
                    StartTime = openedAt,
                    EndTime = endedAt,
                    UserId = Globals.LoggedInUser.ID,
                    PayRate = em7User.CurrentUser.ActualCostHour,
                    ProjectId = ActionItem.Project.ID
                };

                context.ProjectMilestoneTimeSpent.Add(row);
                await context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Releases the designer's components when disposing explicitly, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
