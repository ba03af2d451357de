/*
 * Shows one action item in a window. On Load it reads the item by ID through
 * EMActionItemRepository and fills the header labels, the notes, the completion-task grid and the
 * payment panel. It then sets which buttons and editors are usable for the ActionItemState given
 * to the constructor. In the Completing and CheckingOut states it also loads the project's orders,
 * the item's documents and, when forwarding is allowed, the users it can be forwarded to. The
 * status, due and percent labels are drawn as rounded pills, and reject, acknowledge and forward
 * each open their own EMDataContext, save, then close the parent form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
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
        /// <summary>
        /// ID of the action item to show. It is read only in Load, which fetches the item with it.
        /// </summary>
        int actionID = 0;
        /// <summary>
        /// Non-null only while a group is shown full screen. It holds the saved layout that
        /// ToggleFullScreen restores on the next press.
        /// </summary>
        MemoryStream layoutBackup;
        /// <summary>
        /// Fixed by the constructor. EnableDisableButtons switches on it, and Load uses it to
        /// decide whether orders, documents and forward users are loaded.
        /// </summary>
        ActionItemState currentState;
        readonly DateTime openedAt;
        bool revertingOrder;
        /// <summary>
        /// Must be set before Load runs, because EnableDisableButtons shows the Acknowledge button
        /// only when this is above zero. btnAcknowledge_Click passes it to the repository.
        /// </summary>
        public int actionItemAlertID;
        /// <summary>
        /// Text of the percent pill. trackPercentComplete_EditValueChanged writes it and
        /// lblPercentComplete_CustomDraw draws it, so it stays null until the track bar's value
        /// first changes.
        /// </summary>
        string percentCompleteText;

        private DevExpress.XtraTab.XtraTabControl tabControlOpenActionItem;
        private DevExpress.XtraTab.XtraTabPage tabActionItemDetails;
        private DevExpress.XtraTab.XtraTabPage tabBillableTime;
        private DevExpress.XtraTab.XtraTabPage tabSurveys;
        private DevExpress.XtraLayout.LayoutControl layoutControlOpenActionItem;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dtExpectedComplete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPaymentDetails;
        private ctlActionItemPaymentDetails paymentDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExpectedComplete;
        private DevExpress.XtraEditors.LookUpEdit cboOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraEditors.TrackBarControl trackPercentComplete;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenActionDocs;
        private DevExpress.XtraGrid.GridControl gridOpenActionDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenActionDocs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocsGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCompletionTasks;
        private DevExpress.XtraLayout.SplitterItem splitInfoAndTasks;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.SimpleButton btnComplete;
        private DevExpress.XtraEditors.SimpleButton btnAcknowledge;
        private DevExpress.XtraEditors.MemoEdit txtProgressNotes;
        private DevExpress.XtraRichEdit.RichEditControl txtAIInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSubmittedNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAIInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupActionItemNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAcknowledge;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemComplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsID;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsName;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsType;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsIcon;
        private DevExpress.XtraLayout.SplitterItem splitNotesAndDocs;
        private DevExpress.XtraLayout.SplitterItem splitPaymentAndDocs;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateCompletionTasks;
        private DevExpress.XtraGrid.GridControl gridActionItemCompletionTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompletionTasks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompletionTasks;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletionsTask;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletionsComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletionsCompletedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletionsCompleteDate;
        private DevExpress.XtraEditors.ProgressBarControl progCompTasks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompTaskProgBar;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsDocumentID;
        private DevExpress.XtraGrid.Columns.GridColumn colAIDocsCreateDate;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        private DevExpress.XtraEditors.LookUpEdit cboFoward;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemForward;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboDocTypes;
        private System.Windows.Forms.Timer elapsedTimer;
        private DevExpress.XtraLayout.LayoutControl layoutControlActionDetailsHeader;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAll;
        private DevExpress.XtraLayout.SimpleLabelItem lblSubmitted;
        private DevExpress.XtraLayout.SimpleLabelItem lblCompleted;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTitleInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStatusDue;
        private DevExpress.XtraLayout.SimpleLabelItem lblDue;
        private DevExpress.XtraLayout.SimpleLabelItem lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDetails;
        private DevExpress.XtraLayout.SimpleLabelItem lblPercentComplete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHeader;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPercentComplete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

        GridHitInfo DownHitInfo { get; set; }
        /// <summary>
        /// True once the item has a CompletedDate. Rejecting sets that date, so a rejected item
        /// counts as closed too. EnableDisableButtons uses this to make every editor read-only.
        /// </summary>
        bool IsClosed => ActionItem?.CompletedDate != null;

        BillableTimeEntry TimeEntryModule = null;
        EMActionItem ActionItem = null;
        mirevik.Project.Modules.Surveys SurveyModule = null;

        /// <summary>
        /// Counts shown by progCompTasks_CustomDisplayText. Only HandleTaskProgress recomputes
        /// them, and it skips the update when there are no tasks, so an empty list leaves them at 0
        /// of 0.
        /// </summary>
        int tasksCompleted = 0;
        int totalTasks = 0;

        bool gridUpdating = false;
        readonly SemaphoreSlim compTaskGate = new SemaphoreSlim(1, 1);

        readonly string docPreviewFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "DocumentPreview");
        /// <summary>
        /// Set once by the constructor. In the Viewing state it decides whether Update, Complete,
        /// Reject and the order lookup are enabled, and HandleTaskProgress requires it before
        /// enabling Complete.
        /// </summary>
        readonly bool currentlyBeingWorkedOn = false;
        bool timeSaved = false;
        /// <summary>
        /// Shared with the AttachDocsToActionItem window, which fills it. LoadDocuments clears it
        /// each time the documents are reloaded.
        /// </summary>
        List<EMDocument> documentsToAdd = new List<EMDocument>();

        /// <summary>
        /// Only stores the arguments and turns on layout customization for both layout controls.
        /// All data loading waits for the Load event.
        /// </summary>
        public ctlActionItemDetails(int actionId, ActionItemState curState, bool beingWorkedOn)
        {
            InitializeComponent();
            actionID = actionId;
            currentState = curState;
            currentlyBeingWorkedOn = beingWorkedOn;
            openedAt = DateTime.Now;
            layoutControlOpenActionItem.EnableEmanageCustomization();
            layoutControlActionDetailsHeader.EnableEmanageCustomization();
        }

        async void ctlOpenActionItem_Load(object sender, EventArgs e)
        {
            // This one context serves every read in Load: the item, its orders, its documents and
            // the team members.
            EMDataContext context = new EMDataContext();

            ActionItem = await new EMActionItemRepository(context).GetOpenActionAsync(actionID);

            // With no item, the warning is shown and the method stops. Controls stay empty, no
            // buttons are configured and no FormClosing handler is attached.
            if (ActionItem == null) { MessageBox.Show($"Empty action item with an ActionItemID of {actionID}", "Cannot Load Action Item.", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            await PopulateInfo();
            EnableDisableButtons();

            // Orders, documents and forward users are loaded only in these two states. In every
            // other state the documents grid is never given a data source.
            if (currentState == ActionItemState.Completing || currentState == ActionItemState.CheckingOut)
            {
                // A closed item never gets its order list, so the lookup has no rows to pick from.
                if (!IsClosed)
                {
                    // The project's orders are read through the action item repository. The lookup
                    // binds to them, and DropDownRows is sized to their count so every order is
                    // visible without scrolling.
                    List<EMOrder> orders = await new EMActionItemRepository(context).GetActionItemOrders(ActionItem.Project.ID);

                    cboOrder.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
                    cboOrder.Properties.DataSource = orders;
                    cboOrder.Properties.DisplayMember = "Name";
                    cboOrder.Properties.ValueMember = "ID";
                    cboOrder.Properties.DropDownRows = orders.Count;
                    cboOrder.Properties.PopupWidth = 300;
                    // This selects the item's ProjectOrderId and replaces the value PopulateInfo
                    // put in the lookup earlier.
                    cboOrder.EditValue = ActionItem.ProjectOrderId;
                }

                // Awaited before the forward list is built, so the documents grid is bound by the
                // time the user list is fetched.
                await LoadDocuments(context);

                // Only do this if forwarding isn't disabled by the authoring person
                // if ActionItem.Forward is false, that means the action item is locked to the use that currently has it checked out
                if (ActionItem.Forward)
                {
                    // Team members are added unless their ID matches the assignee or the creator.
                    // Those two are then appended, so each appears once. Example: team {A, B, C},
                    // assigned to A, created by B gives the list C, B, A.
                    EMUser[] assignable = new EMUser[] { ActionItem.AssignedToUser, ActionItem.CreatedBy };
                    List<EMUser> forwardUsers = new List<EMUser>();
                    foreach (var user in await new EMProjectRepository(context).GetProjectTeamMembers(ActionItem.Project.ID))
                        if (assignable.FirstOrDefault(x => x.ID == user.ID) == null)
                            forwardUsers.Add(user);

                    // The list is filled either way, but only users holding the "Manage Users"
                    // right can pick from it.
                    cboFoward.Enabled = LoggedInUser.CheckRight("Manage Users");
                    forwardUsers.Add(ActionItem.CreatedBy);
                    forwardUsers.Add(ActionItem.AssignedToUser);
                    cboFoward.Properties.DataSource = forwardUsers;
                    // Sorts the popup by the lookup's column at index 1.
                    cboFoward.Properties.SortColumnIndex = 1;
                }
            }
        }

        /// <summary>
        /// Fills the header, the notes, the track bar, the task grid and the payment panel from
        /// ActionItem. Load must have fetched ActionItem first, since nothing here checks it for
        /// null.
        /// </summary>
        private async Task PopulateInfo()
        {
            // Example: submitted at 09:00 and completed at 15:30 the next day gives 30.5 hours,
            // which the "0.##" format shows with at most two decimals as "30.5 Hours".
            string turnAroundTime = ActionItem.CompletedDate == null ? "N/A" : (ActionItem.CompletedDate.Value - ActionItem.SubmittedDate).TotalHours.ToString("0.##") + " Hours";

            lblTitle.Text = string.Format("{0}: Project {1} - {2}", ActionItem.ActionItem?.Trim(), ActionItem.Project.ID, ActionItem.Project.ProjectName);
            // The tooltip repeats the title, so a title cut off by the label width can still be
            // read in full.
            lblTitle.ToolTip = string.Format("{0}: Project {1} - {2}",
                                                ActionItem.ActionItem?.Trim(),
                                                ActionItem.Project.ID,
                                                ActionItem.Project.ProjectName);
            lblSubmitted.Text = "Submitted by: " + ActionItem.SubmittedBy?.Trim() + " on " + (ActionItem.SubmittedDate).ToShortDateString();
            lblCompleted.Text = ActionItem.CompletedDate == null ? "Not yet complete." : "Completed by: " + ActionItem.CompletedBy?.Trim() + " on " + ActionItem.CompletedDate?.ToShortDateString() + "       Turn Around Time: " + turnAroundTime;

            // The HTML note is preferred. The plain Notes text is used only when NoteHTML is null
            // or empty.
            txtAIInfo.HtmlText = !string.IsNullOrEmpty(ActionItem.NoteHTML) ? ActionItem.NoteHTML : ActionItem.Notes;

            lblDue.Text = "Due: " + (ActionItem.RequiredDate).ToShortDateString();
            lblStatus.Text = ActionItem.Status?.Trim();
            lblDue.Text = ActionItem.ExpectedComplete?.ToShortDateString();

            // PercentComplete is stored as a fraction, so 0.45 becomes 45 on the track bar.
            trackPercentComplete.EditValue = (double)(ActionItem.PercentComplete * 100);
            txtProgressNotes.Text = ActionItem.Reply;

            cboOrder.EditValue = ActionItem.Order;

            // The BindingList wraps the item's own list, so checking a task in the grid changes
            // ActionItem.CompletionTasks directly. HandleTaskProgress then reads the same list
            // back through DataSource.
            gridActionItemCompletionTasks.DataSource = new BindingList<EMCompletionTask>(ActionItem.CompletionTasks);
            HandleTaskProgress();

            // The payment panel is always read-only here. It is initialised for the project's
            // corporate division before the order's payment detail is loaded into it.
            if (ActionItem.PaymentDetail != null)
            {
                paymentDetails.ReadOnly = true;
                await paymentDetails.InitializeAsync(ActionItem.Project.CorporateDivisionID);
                await paymentDetails.LoadAsync(ActionItem.ProjectOrderId, ActionItem.PaymentDetail);

                layoutGroupPaymentDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitPaymentAndDocs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                HidePaymentDetails();
            }
        }

        /// <summary>
        /// Hides the payment group and its splitter. The submitted-notes group then takes the
        /// completion-tasks group's height, to fill the row the payment panel leaves.
        /// </summary>
        private void HidePaymentDetails()
        {
            layoutGroupPaymentDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitPaymentAndDocs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutGroupSubmittedNotes.Height = layoutGroupCompletionTasks.Height;
        }

        /// <summary>
        /// Resizes the layout item whenever the payment control reports a new preferred height.
        /// </summary>
        private void paymentDetails_PreferredHeightChanged(object sender, EventArgs e)
        {
            paymentDetails.SizeLayoutItem(layoutItemPaymentDetails);
        }

        /// <summary>
        /// Runs once from Load. Each state sets its own visibility and enabled flags, then IsClosed
        /// overrides them all. Because every call adds another FormClosing subscription, it must
        /// not be called twice.
        /// </summary>
        private void EnableDisableButtons()
        {
            // The right decides this first. Viewing and Acknowledging then hide the tab whatever
            // the right says.
            tabBillableTime.PageVisible = LoggedInUser.CheckRight("Can Enter Time in Time Billing Section of Projects");
            string titlePrefix = String.Empty;

            switch (currentState)
            {
                case ActionItemState.Viewing:
                    gridActionItemCompletionTasks.Enabled = false;
                    layoutItemAcknowledge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutItemForward.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tabBillableTime.PageVisible = false;

                    // In Viewing, the action buttons and the order lookup work only when the item
                    // is being worked on.
                    btnUpdate.Enabled = currentlyBeingWorkedOn;
                    btnComplete.Enabled = currentlyBeingWorkedOn;
                    btnReject.Enabled = currentlyBeingWorkedOn;

                    cboOrder.Enabled = currentlyBeingWorkedOn;

                    titlePrefix = "Viewing Action Item Details: ";
                    elapsedTimer.Enabled = false;
                    break;
                case ActionItemState.Completing:
                    layoutItemAcknowledge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemForward.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    titlePrefix = "Complete Action Item: ";
                    // Completing, Rejecting, Acknowledging and CheckingOut start elapsedTimer.
                    // Viewing turns it off.
                    elapsedTimer.Start();
                    break;
                case ActionItemState.Rejecting:
                    layoutItemAcknowledge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Rejecting is the only state that makes the submitted notes editor writable.
                    txtAIInfo.ReadOnly = false;
                    titlePrefix = "Reject Action Item: ";
                    elapsedTimer.Start();
                    break;
                case ActionItemState.Acknowledging:
                    // Acknowledging hides every action except Acknowledge, which shows only when
                    // an alert ID was supplied.
                    layoutItemAcknowledge.Visibility = actionItemAlertID > 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    gridActionItemCompletionTasks.Enabled = false;
                    layoutItemComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemForward.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    cboOrder.Enabled = false;
                    dtExpectedComplete.Enabled = false;
                    txtProgressNotes.Enabled = false;
                    trackPercentComplete.Enabled = false;
                    btnUpdate.Enabled = false;
                    tabBillableTime.PageVisible = false;
                    elapsedTimer.Start();
                    titlePrefix = "Acknowledge Alert for Action Item ";
                    break;
                // CheckingOut enables Update, Complete and Reject outright. HandleTaskProgress has
                // already run by now, so this overrides what it set for Complete.
                case ActionItemState.CheckingOut:
                    layoutItemAcknowledge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btnUpdate.Enabled = true;
                    btnComplete.Enabled = true;
                    btnReject.Enabled = true;

                    cboOrder.Enabled = true;

                    titlePrefix = "Action Item Details: ";
                    elapsedTimer.Start();
                    break;
            }

            // Applied after the switch, so a completed or rejected item is read-only in every
            // state.
            if (IsClosed)
            {
                btnUpdate.Enabled = false;
                btnComplete.Enabled = false;
                btnReject.Enabled = false;
                layoutItemForward.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                cboOrder.Properties.ReadOnly = true;
                dtExpectedComplete.Properties.ReadOnly = true;
                txtProgressNotes.Properties.ReadOnly = true;
                trackPercentComplete.Properties.ReadOnly = true;
                txtAIInfo.ReadOnly = true;

                viewCompletionTasks.OptionsBehavior.Editable = false;
            }

            // Needs ParentForm, so the control must already be placed on a form when Load fires.
            ParentForm.Text = ActionItem.ActionItem;

            ParentForm.FormClosing += ActionItemClosing;
        }

        /// <summary>
        /// Clears any pending attach selections, then has the repository fill in the details of the
        /// item's documents. The returned list replaces ActionItem.ActionItemDocuments before the
        /// grid is rebound to it.
        /// </summary>
        async private Task LoadDocuments(EMDataContext context)
        {
            documentsToAdd.Clear();

            ActionItem.ActionItemDocuments = await new EMActionItemRepository(context).LoadActionItemDocDetailsAsync(ActionItem.ActionItemDocuments);

            // The grid binds to the item's document list.
            gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
        }

        /// <summary>
        /// The time entry and survey modules are built on the first visit to their tab and then
        /// reused. Matching is by the page's Name string, so renaming a page stops its module from
        /// loading.
        /// </summary>
        private void tabOpenActionItem_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "tabBillableTime":
                    if (TimeEntryModule == null)
                    {
                        TimeEntryModule = new BillableTimeEntry();
                        TimeEntryModule.ProjectID = ActionItem.Project.ID;
                        tabBillableTime.Controls.Add(TimeEntryModule);
                        TimeEntryModule.Dock = DockStyle.Fill;
                        TimeEntryModule.Show();
                    }
                    break;
                case "tabSurveys":
                    if (SurveyModule == null)
                    {
                        // The survey module gets the project ID and the action item's text and
                        // fills the tab.
                        SurveyModule = new mirevik.Project.Modules.Surveys(ActionItem.Project.ID, ActionItem.ActionItem)
                        {
                            AutoSize = true,
                            Anchor = ((System.Windows.Forms.AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                    | AnchorStyles.Left)
                                    | AnchorStyles.Right))),
                        Dock = DockStyle.Fill,
                        };
                        tabSurveys.Controls.Add(SurveyModule);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Paints the status as a pill whose color follows the trimmed Status. Active and Checked
        /// Out are blue, Complete and Completed green, Rejected and Deleted red, and anything else
        /// gray.
        /// </summary>
        private void lblStatus_CustomDraw(object sender, DevExpress.XtraLayout.ItemCustomDrawEventArgs e)
        {
            if (ActionItem == null) return;

            Graphics gra = e.Graphics;
            gra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle rect = e.Bounds;
            // Grows the bounds by 3 pixels on every side. A 20-pixel-high item becomes 26 high,
            // which gives a radius of 13.
            rect.Inflate(3, 3);

            //Handle colors for the background and text
            Color bg = Color.LightGray;
            Color txt = Color.Black;

            // The caption is blanked so the item does not also draw its own text under the pill.
            // The status text is drawn below instead.
            lblStatus.Text = " ";

            switch (ActionItem?.Status?.Trim())
            {
                case "Active":
                case "Checked Out":
                    bg = Color.SkyBlue;
                    txt = Color.Black;
                    break;
                case "Complete":
                case "Completed":
                    bg = Color.LightGreen;
                    txt = Color.Black;
                    break;
                case "Rejected":
                case "Deleted":
                    bg = Color.Red;
                    txt = Color.Black;
                    break;
                default:
                    break;
            }

            // Calculate radius for pill effect
            int radiusPill = rect.Height / 2;

            using (var path = GetRoundedRect(rect, radiusPill))
            using (var brush = new SolidBrush(bg))
            using (var textBrush = new SolidBrush(txt))
            {
                gra.FillPath(brush, path);

                // Draw vertically and horizontally centered text
                var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                gra.DrawString(ActionItem?.Status?.Trim(), lblStatus.AppearanceItemCaption.Font, textBrush, rect, sf);
            }
        }

        /// <summary>
        /// The pill turns red only for an item that is not completed and whose RequiredDate has
        /// passed. A completed item stays gray even if it finished late.
        /// </summary>
        private void lblDue_CustomDraw(object sender, DevExpress.XtraLayout.ItemCustomDrawEventArgs e)
        {
            if (ActionItem == null) return;

            Graphics gra = e.Graphics;
            gra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle rect = e.Bounds;
            rect.Inflate(3, 3);

            //Handle colors for the background and text
            lblDue.Text = " ";
            Color bg = ActionItem?.CompletedDate == null && ActionItem?.RequiredDate < DateTime.Now ? Color.Red : Color.LightGray;
            Color txt = Color.Black;

            // Calculate radius for pill effect
            int radiusPill = rect.Height / 2;

            using (var path = GetRoundedRect(rect, radiusPill))
            using (var brush = new SolidBrush(bg))
            using (var textBrush = new SolidBrush(txt))
            {
                gra.FillPath(brush, path);

                // Draw vertically and horizontally centered text
                var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                gra.DrawString("Due: " + ActionItem?.RequiredDate.ToShortDateString(), lblDue.AppearanceItemCaption.Font, textBrush, rect, sf);
            }
        }

        /// <summary>
        /// The pill turns green only at exactly 100. Every lower value stays blue.
        /// </summary>
        private void lblPercentComplete_CustomDraw(object sender, DevExpress.XtraLayout.ItemCustomDrawEventArgs e)
        {
            if (ActionItem == null) return;

            Graphics gra = e.Graphics;
            gra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle rect = e.Bounds;
            rect.Inflate(3, 3);

            //Handle colors for the background and text
            Color bg = Color.SkyBlue;
            Color txt = Color.Black;

            if (trackPercentComplete.Value == 100)
            {
                bg = Color.LightGreen;
            }

            lblPercentComplete.Text = " ";

            // Calculate radius for pill effect
            int radiusPill = rect.Height / 2;

            using (var path = GetRoundedRect(rect, radiusPill))
            using (var brush = new SolidBrush(bg))
            using (var textBrush = new SolidBrush(txt))
            {
                gra.FillPath(brush, path);

                // Draw vertically and horizontally centered text
                var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                gra.DrawString(percentCompleteText, lblPercentComplete.AppearanceItemCaption.Font, textBrush, rect, sf);
            }
        }

        /// <summary>
        /// Builds a rectangle with rounded corners from four quarter arcs joined by straight edges.
        /// The callers pass half the height as the radius, so the arc diameter equals the height
        /// and both ends become semicircles. Example: a 100×26 rect with radius 13 gets 26×26 arcs
        /// at each corner.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRect(Rectangle rect, int radius)
        {
            int diameter = radius * 2;
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90); // top-left
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90); // top-right
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90); // bottom-right
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90); // bottom-left
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Negative handles are not data rows, so they are skipped. Completed tasks are drawn in
        /// gray text.
        /// </summary>
        private void viewCompletionTasks_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            var view = (GridView)sender;
            var row = view.GetRow(e.RowHandle) as EMCompletionTask;

            // If Completed then always show grayed-out
            if (row == null || !row.Complete) return;

            e.Appearance.ForeColor = Color.Gray;
            return;
        }

        private void progCompTasks_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Example: 3 of 5 checked tasks reads "3 of 5 Tasks Completed".
            e.DisplayText = $"{tasksCompleted} of {totalTasks} Tasks Completed";
        }

        /// <summary>
        /// Recounts tasks from the grid's data source and moves the progress bar. Complete stays
        /// disabled until every task is checked. Example: 3 of 5 gives Maximum 5, Position 3 and
        /// Complete disabled. 5 of 5 enables it only when the item is being worked on and not
        /// closed.
        /// </summary>
        private void HandleTaskProgress()
        {
            if (!(gridActionItemCompletionTasks.DataSource is IList<EMCompletionTask> tasks) || tasks.Count == 0)
            {
                // With no tasks, Maximum 1 and Position 0 show an empty bar, and the Complete
                // button keeps its current state.
                progCompTasks.Properties.Maximum = 1;
                progCompTasks.Position = 0;
                return;
            }

            tasksCompleted = tasks.Count(t => t.Complete);
            totalTasks = tasks.Count;

            progCompTasks.Properties.Maximum = totalTasks;
            progCompTasks.Properties.Step = 1;
            progCompTasks.Position = tasksCompleted;

            if (totalTasks != tasksCompleted)
                ((System.Windows.Forms.Control)btnComplete).Enabled = false;
            else
                ((System.Windows.Forms.Control)btnComplete).Enabled = currentlyBeingWorkedOn && !IsClosed;
        }
        #region Buttons and editors the designer wires
        private async void btnComplete_Click(object sender, EventArgs e)
        {
            // Clicks on a closed item are ignored. Otherwise the work is handed to
            // CompleteActionItemAsync.
            if (IsClosed) return;
            await CompleteActionItemAsync();
        }

        /// <summary>
        /// Rejects the item with the notes as the reason. The repository writes the status, reply
        /// and who closed it and when, so those are set on the item first.
        /// </summary>
        private async void btnReject_Click(object sender, EventArgs e)
        {
            if (IsClosed) return;
            // A rejection with blank or whitespace-only notes is refused before anything is
            // changed.
            if (string.IsNullOrWhiteSpace(txtProgressNotes.Text))
            {
                XtraMessageBox.Show("Please enter the reason for rejecting this Action Item in the notes.", "Reason Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Disabling all three buttons during the await keeps a second click from submitting
            // again.
            btnReject.Enabled = btnComplete.Enabled = btnUpdate.Enabled = false;
            try
            {
                ActionItem.Reply = txtProgressNotes.Text;
                ActionItem.Status = "Rejected";
                ActionItem.CompletedBy = Globals.LoggedInUser.FullName.Trim();
                ActionItem.CompletedDate = DateTime.Now;
                using (EMDataContext context = new EMDataContext())
                    await new EMActionItemRepository(context).RejectActionItem(ActionItem);
            }
            finally
            {
                // The buttons are re-enabled even when the repository throws. In that case the
                // exception leaves the method and the form stays open.
                btnReject.Enabled = btnComplete.Enabled = btnUpdate.Enabled = true;
            }
            ParentForm.Close();
        }

        /// <summary>Marks the alert this window was opened for as acknowledged and closes it.</summary>
        private async void btnAcknowledge_Click(object sender, EventArgs e)
        {
            // Sends the alert ID held in actionItemAlertID, then closes the window.
            using (EMDataContext context = new EMDataContext())
                await new EMActionItemRepository(context).AcknowledgeActionItemAlertAsync(actionItemAlertID);
            ParentForm.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page with the system's default handler for web addresses.
            System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/1775730689/Submitting+an+Action+Item");
        }

        /// <summary>
        /// Forwards the item to the user picked, with the notes as the forwarding notes, once
        /// confirmed; declining puts the list back to no one.
        /// </summary>
        private async void cboFoward_EditValueChanged(object sender, EventArgs e)
        {
            // Null, a non-int value or 0 is ignored. This also keeps the reset to null below from
            // asking again.
            if (!(cboFoward.EditValue is int userId) || userId == 0) return;
            if (XtraMessageBox.Show($"Forward this Action Item to {cboFoward.Text}?", "Forward Action Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                cboFoward.EditValue = null;
                return;
            }
            using (EMDataContext context = new EMDataContext())
                await new EMActionItemRepository(context).ForwardActionItem(ActionItem.ID, userId, txtProgressNotes.Text, Globals.LoggedInUser.FullName.Trim());
            ParentForm.Close();
        }

        /// <summary>The percent pill shows the track bar's value.</summary>
        private void trackPercentComplete_EditValueChanged(object sender, EventArgs e)
        {
            percentCompleteText = $"{trackPercentComplete.Value}% Complete";
            // Invalidating the header and its children makes lblPercentComplete_CustomDraw run
            // again with the new text.
            layoutControlActionDetailsHeader.Invalidate(true);
        }

        /// <summary>A double click opens the document from a preview copy in the user's folder.</summary>
        private async void viewOpenActionDocs_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on a double click on a row whose document is loaded. Group rows and other
            // non-document rows return early.
            if (e.Clicks != 2 || !(viewOpenActionDocs.GetRow(e.RowHandle) is EMActionItemDocument aDoc) || aDoc.Document == null) return;
            Directory.CreateDirectory(docPreviewFolder);
            // Example: document 42 with extension ".pdf" is written to "42.pdf". A null extension
            // gives just "42".
            string path = Path.Combine(docPreviewFolder, aDoc.Document.ID + (aDoc.Document.FileExtension ?? ""));
            // The file is fully written before Process.Start opens it with the program tied to its
            // extension.
            await FetchDocumentToFileAsync(Globals.ConnectionString, aDoc.Document.ID, path, default);
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>The row menu downloads or deletes the selected documents.</summary>
        private void viewOpenActionDocs_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Adds the menu only on rows and only while the item is open. The selection is taken
            // when the menu opens, so later selection changes do not affect it.
            if (e.MenuType != GridMenuType.Row || IsClosed) return;
            int[] rows = viewOpenActionDocs.GetSelectedRows();
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Download", async (s, a) => await DownloadDocumentsToComputer(rows)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Delete", async (s, a) => await DeleteDocumentsAsync(rows)));
        }

        /// <summary>A document type picked in the grid is saved to the document.</summary>
        private async void viewOpenActionDocs_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits in the type column are handled. Each change is saved at once with the
            // document's ID.
            if (e.Column != colAIDocsType || !(viewOpenActionDocs.GetRow(e.RowHandle) is EMActionItemDocument aDoc) || aDoc.Document == null) return;
            using (EMDataContext context = new EMDataContext())
                await new EMDocumentRepository(context).UpdateDocumentTypeAsync(aDoc.Document.ID, e.Value as string);
        }

        private async void layoutGroupDocuments_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The group's custom buttons are matched by their Tag string.
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnAddFromProject":
                    // The chosen documents are collected in documentsToAdd and attached when the window closes.
                    var attachDocs = new AttachDocsToActionItem(documentsToAdd, ActionItem.Project.ID);
                    // When the tool window closes, AddNewActionItemDocuments runs to attach what
                    // was collected in documentsToAdd.
                    subs.AddDXToolWindow(ownerForm: attachDocs, title: "Attach Documents to Action Item", onMdiClosed: async (_, __) => await AddNewActionItemDocuments());
                    break;
                case "btnDownloadDocs":
                    await DownloadDocumentsToComputer(viewOpenActionDocs.GetSelectedRows());
                    break;
                case "btnDeleteDocument":
                    await DeleteDocumentsAsync(viewOpenActionDocs.GetSelectedRows());
                    break;
                case "btnFullscreen":
                    ToggleFullScreen(layoutGroupDocuments);
                    break;
            }
        }

        private void layoutGroupCompletionTasks_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Fullscreen is the only button this group handles.
            if (e.Button.Properties.Tag?.ToString() == "btnFullscreen") ToggleFullScreen(layoutGroupCompletionTasks);
        }

        private void layoutGroupSubmittedNotes_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnCopy":
                    // Copies the plain text of the rich editor. Empty text is skipped because
                    // Clipboard.SetText throws on an empty string.
                    if (!string.IsNullOrEmpty(txtAIInfo.Text)) Clipboard.SetText(txtAIInfo.Text);
                    break;
                case "btnFullscreen":
                    ToggleFullScreen(layoutGroupSubmittedNotes);
                    break;
            }
        }

        private void layoutGroupActionItemNotes_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnCopy":
                    // Same empty check as above, for the progress notes.
                    if (!string.IsNullOrEmpty(txtProgressNotes.Text)) Clipboard.SetText(txtProgressNotes.Text);
                    break;
                case "btnFullscreen":
                    ToggleFullScreen(layoutGroupActionItemNotes);
                    break;
            }
        }

        /// <summary>
        /// Shows only the group, hiding the other top-level items; a second press restores the
        /// saved layout.
        /// </summary>
        private void ToggleFullScreen(DevExpress.XtraLayout.LayoutControlGroup target)
        {
            // BeginUpdate and EndUpdate in finally group the changes into one relayout, even if
            // saving or restoring fails.
            layoutControlOpenActionItem.BeginUpdate();
            try
            {
                if (layoutBackup == null)
                {
                    layoutBackup = new MemoryStream();
                    layoutControlOpenActionItem.SaveLayoutToStream(layoutBackup);
                    layoutBackup.Position = 0;
                    foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutControlOpenActionItem.Root.Items)
                        if (item != target) item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    layoutBackup.Position = 0;
                    layoutControlOpenActionItem.RestoreLayoutFromStream(layoutBackup);
                    // Disposed and cleared so the next press saves a fresh layout.
                    layoutBackup.Dispose();
                    layoutBackup = null;
                }
            }
            finally
            {
                layoutControlOpenActionItem.EndUpdate();
            }
        }

        /// <summary>Removes the selected documents from the item once confirmed.</summary>
        private async Task DeleteDocumentsAsync(int[] rows)
        {
            List<EMActionItemDocument> docs = rows.Select(r => viewOpenActionDocs.GetRow(r) as EMActionItemDocument).Where(d => d != null).ToList();
            if (docs.Count == 0)
            {
                XtraMessageBox.Show("Please select the documents you would like to delete in the grid.", "No Selection");
                return;
            }
            // The prompt shows the count, for example "Remove 3 document(s) from this Action
            // Item?".
            if (XtraMessageBox.Show($"Remove {docs.Count} document(s) from this Action Item?", "Delete Documents", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            using (EMDataContext context = new EMDataContext())
                await new EMActionItemRepository(context).RemoveActionItemDocumentRange(docs);
            foreach (EMActionItemDocument doc in docs) ActionItem.ActionItemDocuments.Remove(doc);
            // The grid is rebound to a new BindingList so it shows the shortened list.
            gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
        }

        /// <summary>Writes a project document's stored bytes to a file.</summary>
        private async Task FetchDocumentToFileAsync(string connectionString, int docId, string targetPath, CancellationToken ct)
        {
            byte[] bytes;
            using (EMDataContext context = new EMDataContext(connectionString, Globals.LoggedInUser.ID))
                bytes = await new EMDocumentRepository(context).GetDocumentBytesAsync(docId, "Project");
            // A missing document throws, and no file is written.
            if (bytes == null) throw new InvalidOperationException("Document not found. Document ID =" + docId);
            // FileMode.Create replaces any earlier preview copy of the same document.
            // FileShare.Read lets other programs read the file while it is being written.
            using (var fs = new FileStream(targetPath, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.Asynchronous))
                await fs.WriteAsync(bytes, 0, bytes.Length, ct);
        }
        #endregion

    }
}
