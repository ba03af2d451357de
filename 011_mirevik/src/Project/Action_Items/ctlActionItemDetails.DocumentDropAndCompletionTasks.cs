/*
 * Handles two events of the action item details control: files or documents dropped onto the
 * documents grid, and the Complete checkbox toggled in the completion-task grid. A drop from the
 * file system reads each file into a new EMDocument owned by the project. A drop from the Document
 * Explorer links existing documents, first copying any that belong to another parent into the
 * project. Both drop paths save the links through EMActionItemRepository, append them to
 * ActionItem.ActionItemDocuments and rebind the grid. Toggling Complete records or clears who
 * completed the task and saves it, using compTaskGate and gridUpdating to handle one change at a
 * time.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace mirevik.Project.Action_Items
{
    public partial class ctlActionItemDetails : DevExpress.XtraEditors.XtraUserControl
    {
        public enum ActionItemState
        { 
            Viewing,
           Completing,
           Rejecting,
           Acknowledging,
           CheckingOut
        }

        /// <summary>
        /// Chooses a branch by the recognized data format. An Outlook message format only shows
        /// guidance, file-system paths become new documents, and Document Explorer items become
        /// links to existing documents. Any other format is ignored.
        /// </summary>
        private async void gridDocuments_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                XtraMessageBox.Show("To drag and drop an Email from Outlook, first drag the email onto your desktop...",
                    "Drag and Drop from Outlook",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop)) // Files from good-old File System
            {
                // FileDrop data is an array of full paths, which may include folders.
                var filesFromFileDrop = (string[])e.Data.GetData(DataFormats.FileDrop);

                var errorText = string.Empty;
                var newDocs = new List<EMActionItemDocument>();
                // Case-insensitive, so the same path dropped twice with different casing is added
                // once.
                var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                // The panel stays visible until the finally block below hides it.
                viewOpenActionDocs.LoadingPanelVisible = true;

                try
                {
                    foreach (var filePath in filesFromFileDrop)
                    {
                        if (!System.IO.File.Exists(filePath)) continue;          // skip folders
                        if (!seen.Add(filePath)) continue;             // skip duplicates

                        // Each file has its own try, so one unreadable file is recorded in
                        // errorText and the remaining files are still added.
                        try
                        {
                            var fileName = Path.GetFileName(filePath);
                            var name = Path.GetFileNameWithoutExtension(filePath);
                            var ext = Path.GetExtension(filePath);
                            // The whole file is read into memory and stored on the document.
                            var bytes = System.IO.File.ReadAllBytes(filePath);

                            // These defaults apply to every dropped file: General type, Low
                            // security, public but not customer viewable, and owned by the
                            // project. FileSize is in kilobytes, rounded with Math.Round's default
                            // to-even rule. For example, 1,536 bytes gives 1.5 and becomes 2, and
                            // 2,560 bytes gives 2.5 and also becomes 2.
                            var doc = new EMDocument
                            {
                                Name = name?.Trim(),
                                FileExtension = ext?.Trim(),
                                OriginalFileName = fileName?.Trim(),
                                DocumentType = "General",
                                SecurityLevel = "Low",
                                CreateDate = DateTime.Now,
                                Public = true,
                                Current = true,
                                CustomerViewable = false,
                                ParentObject = ActionItem.Project,
                                Document = bytes,
                                UserID = Globals.LoggedInUser.ID,
                                CreatedBy = new EMUser { ID = Globals.LoggedInUser.ID, FullName = Globals.LoggedInUser.FullName },
                                FileSize = (int)Math.Round(bytes.Length / 1024d)
                            };

                            // Links the new document to the action item through the
                            // ProjectDocuments join.
                            var actionDoc = new EMActionItemDocument
                            {
                                ActionItemID = ActionItem.ID,
                                Document = doc,
                                JoinTable = "ProjectDocuments",
                                JoinColumn = "ProjectDocumentID",
                                UserID = Globals.LoggedInUser.ID,
                                CreateDate = DateTime.Now
                            };

                            newDocs.Add(actionDoc);
                        }
                        catch (Exception ex)
                        {
                            // Messages accumulate so that all failures are reported together after
                            // the grid is refreshed.
                            errorText += $"Document {filePath} failed to add:{Environment.NewLine}{ex.Message}{Environment.NewLine}{Environment.NewLine}";
                        }
                    }

                    // ---- Persist ONCE via repository ----
                    using (var ds = new EMDataContext())
                    {
                        var actionItemRepo = new EMActionItemRepository(ds);
                        var items = ActionItem.ActionItemDocuments;

                        // Saves the documents and their bytes in one call, even when newDocs is
                        // empty. Only the returned records are appended to the in-memory list.
                        var saved = await actionItemRepo.AddActionItemDocumentsWithFiles(newDocs);
                        items.AddRange(saved);

                        // Preload doc types if needed
                        if (cboDocTypes.Items == null || cboDocTypes.Items.Count == 0)
                        {
                            var dropDowns = new EMDropDownValues(ds);
                            var docTypeCodes = await dropDowns.GetActiveDropDownValues("Project Document Types", ActionItem.Project.CorporateDivisionID);
                            var docTypes = docTypeCodes.ToList();
                            // General is added if missing because every file dropped here is given
                            // that type, so the combo must be able to show it.
                            if (!docTypes.Contains("General")) docTypes.Add("General");
                            cboDocTypes.Items.AddRange(docTypes);
                        }
                    }

                    // Fetch icons for the documents
                    foreach (var ad in ActionItem.ActionItemDocuments.Select(a => a.Document))
                    {
                        // Icons are set for every attached document, not only the new ones.
                        ad.FileIcon = this.GetDocImages(ad.FileExtension);
                    }

                    // Wrapping the same list in a new BindingList rebinds the grid so the added
                    // rows appear.
                    gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
                    viewOpenActionDocs.RefreshData();
                }
                finally
                {
                    // Runs even when saving fails, so the loading panel does not stay up.
                    viewOpenActionDocs.LoadingPanelVisible = false;
                }

                // Raised only after the saved documents are shown and the panel is hidden. It
                // carries each failed path with its message.
                if (!string.IsNullOrEmpty(errorText))
                    throw new Exception($"One or more Documents failed to upload with error(s):{Environment.NewLine}{errorText}");
            }
            else if (e.Data.GetDataPresent("mirevik.Document"))     // Files from Document Explorer
            {
                viewOpenActionDocs.LoadingPanelVisible = true;

                try
                {
                    var newDocuments = new List<EMActionItemDocument>();
                    // Each item is cast to Document. Its DocumentMap gives the document's current
                    // owner table, columns and parent ID.
                    var documents = (IList)e.Data.GetData("mirevik.Document");

                    foreach (Document doc in documents)
                    {
                        var emDocId = doc.DocumentMap.DocumentID;

                        // A document owned by another parent is copied under this project. emDocId
                        // then becomes the ID returned for the copy, so the link points at a
                        // project document.
                        if (doc.DocumentMap.MapID != ActionItem.Project.ID)
                        {
                            // Copy it to the Project as a new ProjectDocument so it renders in grid views
                            using (var ds = new EMDataContext())
                            using (var transaction = ds.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                            {
                                var docRepo = new EMDocumentRepository(ds);
                                emDocId = await docRepo.CopyDocumentToAnotherParentSQLAsync(
                                    doc.DocumentMap.Table,
                                    "ProjectDocuments",
                                    doc.DocumentMap.Column,
                                    "ProjectDocumentID",
                                    doc.DocumentMap.MapColumn,
                                    "ProjectID",
                                    doc.DocumentMap.DocumentID,
                                    ActionItem.Project.ID,
                                    Globals.LoggedInUser.FullName,
                                    false);

                                await transaction.CommitAsync();
                            }
                        }

                        // Carries only ID, type, name and extension, so the grid can show the row
                        // and pick an icon without loading file bytes.
                        var actionDoc = new EMActionItemDocument
                        {
                            ActionItemID = ActionItem.ID,
                            DocumentID = emDocId,
                            JoinTable = "ProjectDocuments",
                            JoinColumn = "ProjectDocumentID",
                            UserID = Globals.LoggedInUser.ID,
                            CreateDate = DateTime.Now,
                            Document =  new EMDocument
                            {
                                ID = emDocId,
                                DocumentType = doc.EMDocumentType,
                                Name = doc.DocumentName,
                                FileExtension = doc.FileExtension
                            }
                        };

                        newDocuments.Add(actionDoc);
                    }

                    using (var ds = new EMDataContext())
                    {
                        var actionItemRepo = new EMActionItemRepository(ds);
                        var items = ActionItem.ActionItemDocuments;

                        // Uses AddActionItemDocuments without file contents, since these documents
                        // already exist.
                        var savedActionDocs = await actionItemRepo.AddActionItemDocuments(newDocuments);
                        items.AddRange(savedActionDocs);

                        if (cboDocTypes.Items == null || cboDocTypes.Items.Count == 0)
                        {
                            var dropDowns = new EMDropDownValues(ds);
                            var docTypeCodes = await dropDowns.GetActiveDropDownValues("Project Document Types", ActionItem.Project.CorporateDivisionID);
                            var docTypes = docTypeCodes.ToList();

                            if (!docTypes.Contains("General"))
                                docTypes.Add("General");

                            cboDocTypes.Items.AddRange(docTypes);
                        }
                    }

                    foreach (var doc in ActionItem.ActionItemDocuments.Select(a => a.Document))
                    {
                        doc.FileIcon = this.GetDocImages(doc.FileExtension);
                    }

                    gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
                }
                catch (Exception)
                {
                    // Shows the message, then rethrows so the failure still propagates. The
                    // finally block still hides the panel.
                    XtraMessageBox.Show("An error occured when dragging and dropping Documents. Please try again.",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    throw;
                }
                finally
                {
                    viewOpenActionDocs.LoadingPanelVisible = false;
                }
            }
        }
        /// <summary>
        /// Saves a completion task's Complete checkbox as soon as the cell changes.
        /// </summary>
        private async void viewCompletionTasks_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Waiting on compTaskGate makes changes handled here run one after another, even when
            // clicks come in quick succession.
            await compTaskGate.WaitAsync();

            if (gridUpdating)
                return;
            else
                gridUpdating = true;

            try
            {
                // Null when the handle does not resolve to an EMCompletionTask, in which case
                // nothing is saved.
                var row = viewCompletionTasks.GetRow(e.RowHandle) as EMCompletionTask;

                if (row == null)
                    return;

                if (e.Column.FieldName == "Complete")
                {
                    // A task completed by a different user, compared by trimmed full name, cannot
                    // be changed here. Tasks with no completer, or completed by the current user,
                    // pass this check.
                    if (!string.IsNullOrEmpty(row.CompletedBy?.FullName)  && row.CompletedBy.FullName?.Trim() != Globals.LoggedInUser.FullName.Trim())
                    {
                        XtraMessageBox.Show($"You may not modify a task that has been completed by another user!", 
                                "Invalid Action",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        return;
                    }

                    // e.Value holds the new checkbox value.
                    var complete = (bool)e.Value;

                    row.Complete = complete;
                    // All completion fields follow the checkbox together. Checking sets the
                    // current time, user ID and completer; unchecking sets all three to null.
                    row.CompleteDate = complete ? DateTime.Now : (DateTime?)null;
                    row.UserId = complete ? Globals.LoggedInUser.ID : (int?)null;
                    row.CompletedBy = complete ? Globals.LoggedInUser : null;

                    // A fresh data context is used for each save and disposed once the save
                    // finishes.
                    using (var ds = new EMDataContext())
                    {
                        var actionRepo = new EMActionItemRepository(ds);
                        // save 
                        await actionRepo.CompleteActionItemTaskAsync(row);
                    }

                    viewCompletionTasks.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Reports the error, then rethrows. The finally block still clears the flag and
                // releases the gate.
                XtraMessageBox.Show($"An Error occured when updating the completion status of this task.\n{ex.Message}",
                                       "Error",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                // Runs on early returns and exceptions too, so the flag and gate are reset
                // whenever the try block has started.
                gridUpdating = false;

                compTaskGate.Release();
            }

            // Reached when the try block ends normally, including edits to columns other than
            // Complete. Early returns and exceptions skip it.
            HandleTaskProgress();   
        }

    }
}
