using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static jalvoTec.BusinessObjects.Globals;
using static System.Net.Mime.MediaTypeNames;

namespace mirevik.Project.Action_Items
{
    public partial class ctlActionItemDetails : DevExpress.XtraEditors.XtraUserControl
    {
        async void ctlOpenActionItem_Load(object sender, EventArgs e)
        {
            EMDataContext context = new EMDataContext();

            await context.LoadAsync(context.EMActionItems
                .Where(x => x.ActionItemID == actionID));

            ActionItem = context.EMActionItems.FirstOrDefault(x => x.ActionItemID == actionID);

            // A missing item stops loading before any label, grid or button is touched. Those
            // paths dereference ActionItem and would throw.
            if (ActionItem == null) { MessageBox.Show($"Empty action item with an ActionItemID of {actionID}", "Cannot Load Action Item.", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // Info must be populated first. EnableDisableButtons reads IsClosed and the title, and
            // HandleTaskProgress inside PopulateInfo sets the Complete button, which the state
            // switch may then override.
            await PopulateInfo();
            EnableDisableButtons();

            // Order choices and forwarding are only set up when checking or checking out.
            // Documents load in this branch too, so in any other state the documents grid stays
            // empty.
            if (currentState == ActionItemState.Checking || currentState == ActionItemState.CheckingOut)
            {
                if (!IsClosed)
                {
                    // Only orders for this project whose ExtraData is 0 are loaded into the
                    // context. The lookup binds to the context's order set, and DropDownRows is
                    // sized to its count so every order is visible without scrolling.
                    await context.LoadAsync(context.EMProjectOrders
                        .Where(x => x.ProjectID == ActionItem.ProjectID &&
                                    x.ExtraData == 0));

                    cboOrder.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "OrderName" });
                    cboOrder.Properties.DataSource = context.EMProjectOrders;
                    cboOrder.Properties.DisplayMember = "OrderName";
                    cboOrder.Properties.DropDownRows = context.EMProjectOrders.Count();
                    cboOrder.Properties.PopupWidth = 300;
                    cboOrder.EditValue = ActionItem.ProjectOrderId;
                }

                await LoadDocuments(context);

                // Only do this if forwarding isn't disabled by the authoring person
                // if ActionItem.Forward is false, that means the action item is locked to the use that currently has it checked out
                if (ActionItem.Forward)
                {
                    // The current assignee and assigner are left out of the loop and then appended
                    // at the end. This keeps each of them in the list exactly once, even if the
                    // project user list also contains them.
                    EMUser[] assignable = new EMUser[] { ActionItem.AssignedTo, ActionItem.AssignedBy };
                    List<EMUser> forwardUsers = new List<EMUser>();
                    foreach (var user in LoggedInUser.GetUsersForProject(ActionItem.ProjectID))
                        if (assignable.FirstOrDefault(x => x.UserId == user.UserId) == null)
                            forwardUsers.Add(user);

                    // Only managers can change the forward target. Other users see the list but
                    // cannot pick from it.
                    cboFoward.Enabled = LoggedInUser.IsManager;
                    forwardUsers.Add(ActionItem.AssignedBy);
                    forwardUsers.Add(ActionItem.AssignedTo);
                    cboFoward.Properties.DataSource = forwardUsers;
                    cboFoward.Properties.SortColumnIndex = 1;
                }
            }
        }

        async private Task LoadDocuments(EMDataContext context)
        {
            // Pending additions are cleared before each load so documents from an earlier load are
            // not carried over.
            documentsToAdd.Clear();

            await context.LoadAsync(
                context.EMDocumentActionItems
                    .Where(x => x.ActionItem.ActionItemID == actionID));

            // The grid binds to the context's local view, so rows added to or removed from that
            // set appear in the grid.
            gridOpenActionDocs.DataSource = context.EMDocumentActionItems.Local.ToBindingList();
        }

        private async void gridOpenActionDocs_DragDrop(object sender, DragEventArgs e)
        {
            // Only drops carrying a list under the "mirevik.Document" format are handled; other
            // drag data is ignored, even though DragEnter always offers Copy.
            if (e.Data.GetData("mirevik.Document") is List<Document> docs)
            {
                List<EMActionItemDocument> aidocs = new List<EMActionItemDocument>();
                using (EMDataContext context = new EMDataContext())
                {
                    EMProjectRepository pRepo = new EMProjectRepository(context);
                    EMDocumentRepository docRepo = new EMDocumentRepository(context);

                    foreach (Document doc in docs)
                    {
                        // Throws if the mapping has no MapID or it is not numeric, which aborts
                        // the whole drop.
                        int documentMapId = Convert.ToInt32(doc.DocumentMap.MapID);

                        EMDocument newDoc = new EMDocument
                        {
                            CopiedFromDocId = doc.CopiedFromDocId,
                            DocumentType = !string.IsNullOrEmpty(doc.EMDocumentType) ? doc.EMDocumentType : "General",
                            Name = doc.DocumentName,
                            FileExtension = doc.FileExtension,
                            OriginalFileName = doc.OriginalFileName,
                            CreateDate = DateTime.Now,
                            Current = doc.IsCurrentVersion,
                            Public = doc.IsPublic,
                            CustomerViewable = doc.CustomerViewable,
                            UserID = Convert.ToInt32(Globals.LoggedInUserID),
                            Status = doc.Status,
                            IsCopy = doc.IsCopy
                        };
                        // A new document record is created for every dropped item, even for map
                        // types that the switch below does not link to this action item.
                        docRepo.Add(newDoc);

                        switch (doc.DocumentMap.DocumentType)
                        {
                            case DocumentMapping.DocumentTypes.Project:
                            case DocumentMapping.DocumentTypes.ProjectAction:

                                if (doc.DocumentMap.DocumentType == DocumentMapping.DocumentTypes.Project)
                                {
                                    // The project link is added only when the mapped project
                                    // exists; the action item link below is made either way.
                                    if (pRepo.GetAll().Any(ip => ip.ID == documentMapId))
                                    {
                                        EMProject proj = await pRepo.Get(documentMapId);
                                        proj.Documents.Add(new EMProjectDocument { DocumentID = newDoc.ID, ProjectID = documentMapId, UserID = Globals.LoggedInUser.ID });
                                        await pRepo.Update(proj);
                                    }
                                }

                                EMProjectMilestoneRepository aiRepo = new EMProjectMilestoneRepository(context);
                                EMActionItemDocument aiDoc = new EMActionItemDocument
                                {
                                    DocumentID = newDoc.ID, ActionItemID = ActionItem.ID, JoinTable = "ProjectDocuments", JoinColumn = "ProjectDocumentID",
                                    CreateDate = DateTime.Now, UserID = Globals.LoggedInUser.ID
                                };

                                aiRepo.Add(aiDoc);
                                EMProjectMilestone item = await aiRepo.Get(ActionItem.ID);
                                // The dropped document reaches the grid list only when the
                                // milestone with this action item's ID is found.
                                if (item != null)
                                {
                                    item.ActionItemDocuments.Add(aiDoc);
                                    await aiRepo.Update(item);
                                    aidocs.Add(aiDoc);
                                }
                                break;
                        }
                    }

                    // Binding is suspended while the new rows are appended so the grid refreshes
                    // once, after all of them are added.
                    gridOpenActionDocs.BindingContext[ActionItem.ActionItemDocuments].SuspendBinding();
                    ActionItem.ActionItemDocuments.AddRange(aidocs);
                    gridOpenActionDocs.BindingContext[ActionItem.ActionItemDocuments].ResumeBinding();
                }
            }
        }
    }
}
