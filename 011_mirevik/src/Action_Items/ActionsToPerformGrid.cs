/*
 * Shows the logged-in user's action items in a grid grouped by action item, and lets the user open
 * the related project window, check items out or undo a check-out, reject, complete or edit them,
 * and edit some cells that are written straight back to the database. The constructor calls
 * LoadForm, which reads the user's days-in-advance setting, loads the grid from a stored procedure
 * and fills the list of project windows. Each focus change caches the row's action, project and
 * division IDs in fields, and the buttons and cell-edit handler act on those cached values. The
 * fieldUpdating flag lets code write grid cells without CellValueChanged saving them again. The
 * static OpenAIAndProject reads the milestone, checks project access, opens the stored window,
 * checks the milestone out, applies any order status and then shows the details window.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.Utils.VisualEffects;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dapper;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Collections.Concurrent;

namespace mirevik.Action_Items
{
    public class ActionsToPerformGrid : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// ProjectMilestoneID of the last focused row, set in
        /// viewActionsToPerform_FocusedRowChanged; the undo check-out, the cell edits and
        /// OpenAIAndProject all act on this ID.
        /// </summary>
        private int actionId;
        /// <summary>
        /// ProjectID of the last focused row; btnOpenProject_ItemClick also sets it. Project-level
        /// cell edits and the assigned-user lookup use it.
        /// </summary>
        private int projectId;
        /// <summary>
        /// CorporateDivisionID of the last focused row. It starts at 0, so the first focused row
        /// always loads the designer and project-manager lists.
        /// </summary>
        private int cDivId;
        /// <summary>
        /// DropDownListItemID of the last focused row, set on each focus change.
        /// </summary>
        private int dropDownId;
        /// <summary>
        /// The user's stored days-in-advance value, read once during LoadForm and shown in the
        /// ribbon box.
        /// </summary>
        private int daysInAdvance;
        /// <summary>
        /// Taken from the logged-in user when the form is built and passed to the grid's load
        /// procedure.
        /// </summary>
        private int UserID = Globals.LoggedInUser.ID;
        /// <summary>
        /// Set to true around every place where code writes grid cells, so CellValueChanged returns
        /// at once instead of saving those values.
        /// </summary>
        private bool fieldUpdating = false;
        private BindingList<EMActionItem> actionItems = new BindingList<EMActionItem>();

        public ActionsToPerformGrid()
        {
            // The controls must exist before LoadForm touches them. LoadForm is async void, so the
            // constructor returns before any data arrives and the grid fills in later.
            InitializeComponent();
            this.LoadForm();
        }

        async void LoadForm()
        {
            // The undo check-out button stays hidden until a focused row shows an item checked out
            // by the current user.
            btnCheckOut.Visibility = BarItemVisibility.Never;
            // The setting is awaited before the grid query, so the two database calls run one
            // after the other, not in parallel.
            await GetDaysInAdvance();
            await LoadGrid();

            // Every name here has a matching case in OpenSpecificProjectWindow. A name added
            // without a case would lead to the "not set up" message.
            var windows = new[]
                {
                    "Project Information",
                    "Documents",
                    "Surveys",
                    "BOM / Quotes",
                    "Order Entry",
                    "View Purchase Orders",
                    "Create Purchase Orders",
                    "Acknowledgements and Costing",
                    "Receiving",
                    "Customer Invoices",
                    "Punch List",
                    "Installation History",
                    "Action Items",
                    "Final Profit and Loss",
                    "Commissions",
                    "Serviceable Items",
                    "Bidding",
                    "Installation Calendar",
                    "Quick Quote"
                };

            cboProjectSelect.Items.AddRange(windows);
            // This default is the window that Open Project opens until the user picks another.
            cboProjectWindowSelect.EditValue = "Project Information";
        }

        /// <summary>
        /// Shows the grid's loading panel, runs the load procedure for this user and binds the rows
        /// as a list. Refresh and LoadForm both call this, and each call replaces the whole data
        /// source.
        /// </summary>
        public async Task LoadGrid()
        {
            using (var connection = new SqlConnection(Globals.ConnectionString))
            {
                viewActionsToPerform.LoadingPanelVisible = true;
                await connection.OpenAsync();
                // Dapper's untyped QueryAsync returns dynamic rows. Their column names have to
                // match the grid's FieldName values, such as ProjectMilestoneID, ProjectID and
                // STATUS, for the cells and lookups to work.
                var result = await connection.QueryAsync(String.Format("LoadActionsToPerformViewV7 {0}", this.UserID));

                gridActionsToPerform.DataSource = result.ToList();
                gridActionsToPerform.Refresh();

                viewActionsToPerform.LoadingPanelVisible = false;
            }
        }

        async Task GetDaysInAdvance()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var userRepo = new EMUserRepository(context);
                // The repository call is awaited before the value is put into the ribbon box.
                daysInAdvance = await userRepo.GetUserDaysInAdvance(Globals.LoggedInUser.ID);
                txtDaysInAdvance.EditValue = daysInAdvance;
            }
        }

        /// <summary>
        /// Fills the Designer and Project Manager column editors with the active values for the
        /// division in cDivId. Both lists are cleared first, so switching division replaces the
        /// entries instead of adding to them.
        /// </summary>
        async Task LoadDropDowns()
        {
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDropDownValues dropdowns = new EMDropDownValues(context);

            var designers = await dropdowns.GetActiveDropDownValues("Project Designers", cDivId);
            var pms = await dropdowns.GetActiveDropDownValues("Project Managers", cDivId);

            cboDesigners.Items.Clear();
            cboProjectManagers.Items.Clear();

            cboDesigners.Items.AddRange(designers);
            cboProjectManagers.Items.AddRange(pms);
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads every row; edits already saved by CellValueChanged reappear from the
            // database.
            await LoadGrid();
        }

        /// <summary>
        /// Opens the window chosen in the ribbon combo for the focused row's project. Group rows
        /// are refused with a message, and project IDs of zero or below do nothing.
        /// </summary>
        private void btnOpenProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = viewActionsToPerform;
            int rowHandle = viewActionsToPerform.FocusedRowHandle;

            if (view.GetFocusedRow() != null && !view.IsGroupRow(rowHandle))
            {
                // This is a direct unbox, so ProjectID must come back as an int; any other type,
                // DBNull included, would throw here.
                projectId = (int)view.GetRowCellValue(rowHandle, "ProjectID");
                if (projectId > 0)
                {
                    Functions.ProjectID = projectId;
                    // If no window is selected, the value is null. Null matches no case in
                    // OpenSpecificProjectWindow and falls through to its "not set up" message.
                    OpenSpecificProjectWindow(cboProjectWindowSelect.EditValue?.ToString(), projectId, cDivId);
                }
            }
            else
            {
                XtraMessageBox.Show("Please select an action item in the grid before trying to open a project.");
            }

           
        }

        /// <summary>
        /// Undoes the check-out of the focused item. It runs UndoCheckOut3 for the cached actionId
        /// and the logged-in user, then updates the row locally instead of reloading the grid.
        /// </summary>
        private async void btnCheckOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewActionsToPerform.GetFocusedRow() != null)
            {
                if (viewActionsToPerform.GetFocusedRowCellValue("CheckOutDate") != null)
                {
                    using (var connection = new SqlConnection(Globals.ConnectionString))
                    {
                        await connection.OpenAsync();
                        await connection.QueryAsync(String.Format("UndoCheckOut3 {0}, {1}", actionId, Globals.LoggedInUser.ID));
                    }

                    // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so
                    // it is started only when idle.
                    if (!Functions.ShowExplorer.BackgroundWorker1.IsBusy)
                    {
                        Functions.ShowExplorer.BackgroundWorker1.RunWorkerAsync();
                    }

                    // These cell writes only show the reverted state in the grid. The guard stops
                    // CellValueChanged from treating them as user edits.
                    fieldUpdating = true;
                    int row = viewActionsToPerform.FocusedRowHandle;
                    viewActionsToPerform.SetRowCellValue(row, "CheckOutDate", DBNull.Value);
                    viewActionsToPerform.SetRowCellValue(row, "CheckedOutBy", DBNull.Value);
                    viewActionsToPerform.SetRowCellValue(row, "STATUS", "Active");
                    fieldUpdating = false;
                }
            }
        }

        private void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewActionsToPerform.GetFocusedRow() != null)
            {
                // Opens the details control in the Rejecting state for the focused row's
                // ProjectMilestoneID, read directly from the row rather than from the cached
                // field.
                mirevik.Project.Action_Items.ctlActionItemDetails rejectActionItemCtl = new mirevik.Project.Action_Items.ctlActionItemDetails(Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("ProjectMilestoneID")), mirevik.Project.Action_Items.ctlActionItemDetails.ActionItemState.Rejecting, true);
                subs.AddDXToolWindow(rejectActionItemCtl, "Reject Action Item", null);
            }
        }

        private void btnComplete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewActionsToPerform.GetFocusedRow() != null)
            {
                // Same as reject, but the control opens in the Completing state.
                mirevik.Project.Action_Items.ctlActionItemDetails completeActionItemCtl = new mirevik.Project.Action_Items.ctlActionItemDetails(Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("ProjectMilestoneID")), mirevik.Project.Action_Items.ctlActionItemDetails.ActionItemState.Completing, true);
                subs.AddDXToolWindow(completeActionItemCtl, "Complete Action Item", null);
            }
        }

        /// <summary>
        /// Writes the ribbon value to the user's stored setting each time the value changes.
        /// </summary>
        async void txtDaysInAdvance_EditValueChanged(object sender, EventArgs e)
        {
            // Only positive day counts are saved; an empty or non-numeric value, like
            // negatives, is ignored.
            int days;
            if(int.TryParse(Convert.ToString(txtDaysInAdvance.EditValue), out days) && days > 0)
            {
                EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                EMUserRepository userRepo = new EMUserRepository(context);
                await userRepo.UpdateUserAIDaysInAdvance(Globals.LoggedInUser.ID, days);
            }
        }

        /// <summary>
        /// Caches the focused row's IDs and refreshes the editors that depend on the row. Nothing
        /// happens when no row is focused.
        /// </summary>
        private async void viewActionsToPerform_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (viewActionsToPerform.GetFocusedRow() != null)
            {
                int oldCorpId = cDivId;

                actionId = Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("ProjectMilestoneID"));
                projectId = Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("ProjectID"));
                cDivId = Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("CorporateDivisionID"));
                dropDownId = Convert.ToInt32(viewActionsToPerform.GetFocusedRowCellValue("DropDownListItemID"));
                // The lists depend only on the division. For example, moving between two rows in
                // division 3 skips the reload, while moving to a row in division 5 reloads them.
                if(oldCorpId != cDivId || oldCorpId == 0)
                    await LoadDropDowns();
                // This is async void and is not awaited, so the assigned-user list may fill after
                // this handler has finished.
                GetAssignedUsersList(e.FocusedRowHandle);
                DateTime checkedOutDate = Convert.ToDateTime(viewActionsToPerform.GetFocusedRowCellValue("CheckedOutDate"));
                string checkedOutBy = viewActionsToPerform.GetFocusedRowCellValue("CheckedOutBy")?.ToString().TrimEnd();
                // Only the grid value is trimmed before it is compared with the current user's
                // full name. The button shows only on an exact match.
                if (checkedOutBy == em7User.CurrentUser.FullName)
                {
                    btnCheckOut.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnCheckOut.Visibility = BarItemVisibility.Never;
                }
            }

       
        }

        /// <summary>
        /// Handles a double-click on a data row in three ways. For an item checked out by someone
        /// else, the user must confirm first. For an active item the user submitted, the user can
        /// choose to edit it instead. Otherwise the item is checked out and its project opened.
        /// </summary>
        private void viewActionsToPerform_DoubleClick(object sender, EventArgs e)
        {
            if (viewActionsToPerform.GetFocusedRow() != null && !viewActionsToPerform.IsGroupRow(viewActionsToPerform.FocusedRowHandle))
            {
                if (viewActionsToPerform.GetFocusedRowCellValue("STATUS").ToString() == "Checked Out")
                {
                    // Answering No stops here. Answering Yes drops past the else-if to the shared
                    // check-out path below.
                    if (XtraMessageBox.Show("This action item is checked out by another user. Are you sure you want to open this action item?", "Action Item Already Checked Out", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (viewActionsToPerform.GetFocusedRowCellValue("STATUS").ToString() == "Active" && viewActionsToPerform.GetFocusedRowCellValue("SubmittedBy").ToString().TrimEnd() == em7User.CurrentUser.FullName.TrimEnd())
                {
                    // Any answer other than No opens the item in the edit form instead of checking
                    // it out.
                    if (XtraMessageBox.Show("Would you like to open this action item to edit?", "Edit Action Item?", MessageBoxButtons.YesNo) != DialogResult.No)
                    {
                        mirevik.Project.Action_Items.CreateActionItem createActionItem = new mirevik.Project.Action_Items.CreateActionItem(HistoryType.Project, projectId, actionId);
                        subs.AddDXToolWindow(createActionItem, string.Format("Edit Action Item for Project {0}", projectId), null);
                    }
                    else if(projectId > 0)
                    {
                        // Check-out and project opening only happen when the row has a positive
                        // project ID; the grid is then updated locally to show the new state.
                        OpenAIAndProject();
                        fieldUpdating = true;
                        int row = viewActionsToPerform.FocusedRowHandle;
                        viewActionsToPerform.SetRowCellValue(row, "CheckOutDate", DateTime.Now);
                        viewActionsToPerform.SetRowCellValue(row, "CheckedOutBy", Globals.LoggedInUser.FullName);
                        viewActionsToPerform.SetRowCellValue(row, "STATUS", "Checked Out");
                        fieldUpdating = false;
                    }
                    // Both answers end here, so the shared check-out below never runs for the
                    // user's own active items.
                    return;
                }

                // This path is reached by confirmed items checked out by others and by every
                // status not handled above.
                if(projectId > 0)
                {
                    OpenAIAndProject();
                    // The local cell writes show the check-out without a reload, and the guard
                    // keeps them out of CellValueChanged.
                    fieldUpdating = true;
                    int row = viewActionsToPerform.FocusedRowHandle;
                    viewActionsToPerform.SetRowCellValue(row, "CheckOutDate", DateTime.Now);
                    viewActionsToPerform.SetRowCellValue(row, "CheckedOutBy", jalvoTec.BusinessObjects.Globals.LoggedInUser.FullName);
                    viewActionsToPerform.SetRowCellValue(row, "STATUS", "Checked Out");
                    fieldUpdating = false;
                }
     
            }
        }

        /// <summary>
        /// Paints PercentComplete cells as a bar under the text. For example, a value of 0.4 gives
        /// val 40, so a 154-pixel cell gets a 61-pixel bar, and the formatted text is drawn across
        /// the full cell.
        /// </summary>
        private void viewActionsToPerform_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "PercentComplete")
            {
                // Null cells are left to the grid's normal drawing.
                if (e.CellValue != DBNull.Value)
                {
                    double val = Convert.ToDouble(e.CellValue) * 100;
                    Rectangle cellBounds = e.Bounds;
                    // Handled stops the grid's own drawing, so this handler has to draw both the
                    // bar and the text itself.
                    e.Handled = true;
                    cellBounds.Width = (int)(cellBounds.Width * (val / 100));
                    e.Cache.FillRectangle(Color.LightSkyBlue, cellBounds);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Saves user edits straight to the database, column by column. It switches on the column's
        /// Name, not its FieldName, and uses the cached actionId and projectId of the focused row.
        /// Most update calls are started without await; only the order date update is awaited.
        /// </summary>
        private async void viewActionsToPerform_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (fieldUpdating)
                return;

            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMActionItemRepository actionRepo = new EMActionItemRepository(context);
            EMProjectRepository projectRepo = new EMProjectRepository(context);

            switch (e.Column.Name)
            {
                case "gridExpectedComplete":

                    // A cleared cell (null or DBNull) saves a null date.
                    DateTime? expectedComplete = e.Value == null || e.Value == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(e.Value);

                    actionRepo.UpdateAIExpectedComplete(expectedComplete, actionId);

                    break;

                case "gridPercentComplete":

                    double val = Convert.ToDouble(e.Value);
                    // Values above 1 are taken as whole percentages. Typing 45 stores 0.45, while
                    // 0.45 and 1 are stored unchanged (1 means 100%). 1.5 becomes 0.015.
                    double perc = val > 1.0 ? val / 100.0 : val;

                    actionRepo.UpdateAIPercent(perc, actionId);  

                    // Only a rescaled value is written back to the cell, under the guard, so the
                    // bar and the "p" format show the stored fraction.
                    if (val > 1.0)
                    {
                        fieldUpdating = true;
                        viewActionsToPerform.SetRowCellValue(e.RowHandle, "PercentComplete", perc);
                        fieldUpdating = false;
                    }

                    break;

                case "gridReply":

                    actionRepo.UpdateAIReply(e.Value.ToString().TrimEnd(), actionId);

                    break;
                case "gridAssignTo":

                    actionRepo.UpdateAssignedTo(e.Value.ToString().TrimEnd(), actionId);

                    break;

                case "gridUrgent":

                    // The direct cast works because chkUrgent stores short 1 and 0 as its checked
                    // and unchecked values.
                    actionRepo.UpdateUrgent((Int16)e.Value, actionId);

                    break;
                case "gridEstimatedHours":
                // Either column name leads to the same estimated-hours update.
                case "colEstimatedHours":

                    actionRepo.UpdateEstimatedHours(Convert.ToDecimal(e.Value), actionId);

                    break;
                case "gridDesigner":

                    // Designer and project manager belong to the project, so this change applies
                    // to every action item of that project.
                    projectRepo.UpdateDesigner(projectId, e.Value.ToString());

                    break;

                case "gridProjectManager":

                    projectRepo.UpdatePM(projectId, e.Value.ToString());

                    break;
                case "gridOrderComplete":
                    // Clearing the order date saves nothing. The order ID comes from the edited
                    // row itself, not from a cached field.
                    if (e.Value == null || e.Value == DBNull.Value) return;

                    EMOrderRepository orderRepo = new EMOrderRepository(context);
                    int orderId = Convert.ToInt32(viewActionsToPerform.GetRowCellValue(e.RowHandle, "ProjectOrderID"));
                    await orderRepo.UpdateExpectedComplete(orderId, Convert.ToDateTime(e.Value));

                    break;
            }
        }

        private void OpenAIAndProject()
        {
            string actionItemString = viewActionsToPerform.GetFocusedRowCellValue("ActionItem")?.ToString();
            string projectName = viewActionsToPerform.GetFocusedRowCellValue("ProjectName")?.ToString();
            // Passes on the IDs cached by the last focus change.
            OpenAIAndProject(actionId, projectId, cDivId);
        }

        /// <summary>The same for an action item chosen elsewhere (the explorer's Check Out, its action items' double-click).</summary>
        internal static void OpenAIAndProject(int actionId, int projectId, int cDivId)
        {
           // The same connection and command are reused for the milestone read and the check-out
           // that follows it.
           SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();

            cmd.CommandText = "OpenMilestone " + actionId.ToString();

            // Reads at most one row describing the milestone.
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            string pCheckoutStatus = "";
            string ordCheckoutStatus = "";
            if (dr.Read())
            {
                // The project ID from the milestone row replaces the argument for everything that
                // follows, including the details window.
                projectId = Convert.ToInt32(dr["ProjectID"]);
                Functions.ProjectID = projectId;

                //Check if the current user has access to the project of the action item
                SqlConnection connUserAccess = new SqlConnection(Functions.ADONet);
                SqlCommand cmdUser = new SqlCommand();
                cmdUser.Connection = connUserAccess;

                connUserAccess.Open();
                cmdUser.CommandText = string.Format("Select ProjectID FROM ProjectAccess WHERE ProjectID = {0} AND UserID = {1}", projectId, Globals.LoggedInUser.ID);
                var userAccess = cmdUser.ExecuteScalar();
                connUserAccess.Close();
                // A null scalar means the user has no ProjectAccess row for this project. The
                // "Edit All Projects" right overrides that. Returning here leaves the item not
                // checked out.
                if (userAccess == null && !Globals.LoggedInUser.CheckRight("Edit All Projects"))
                {
                    XtraMessageBox.Show("You do not have sufficent manager rights for the salespeople on this Project. Please see your internal " + "administrator to set up access.");
                    dr.Close();
                    conn.Close();
                    return;
                }

                // A DBNull window means no project window is opened and the project status is not
                // changed.
                if (!(dr["Window"] == DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(dr["ProjectCheckoutStatus"]?.ToString().TrimEnd()))
                    {
                        pCheckoutStatus = dr["ProjectCheckoutStatus"]?.ToString().TrimEnd();
                        if (!string.IsNullOrEmpty(pCheckoutStatus))
                        {
                            // Single quotes in the milestone name are doubled before it becomes
                            // part of the status note.
                            subs.changeProjectStatusFromAI(pCheckoutStatus, projectId, "Status Changed by Action Item Checking Out [" + dr["ProjectMilestone"]?.ToString().Replace("'", "''") + "]");
                        }
                    }
                    // SqlDataReader falls back to a case-insensitive name match, so "window" reads
                    // the same column as "Window".
                    OpenSpecificProjectWindow(dr["window"]?.ToString().TrimEnd() ?? "", projectId, cDivId);
                }
                if (!string.IsNullOrEmpty(dr["OrderCheckoutStatus"].ToString()))
                {
                    ordCheckoutStatus = dr["OrderCheckoutStatus"]?.ToString().TrimEnd();
                }
            }
            // The reader has to be closed before the command runs again, because the connection
            // cannot run a second command while a reader is open on it.
            dr.Close();

            cmd.CommandText = "EXEC CheckOutMilestone @ActionId, @CheckedOutBy";
            cmd.Parameters.AddWithValue("@ActionId", actionId);
            // Unlike the read above, the check-out passes its values as parameters. The user's
            // name is trimmed before it is stored.
            cmd.Parameters.AddWithValue("@CheckedOutBy", Globals.LoggedInUser.FullName.Trim());
            cmd.ExecuteNonQuery();
            conn.Close();

            pCheckoutStatus = "";

            // The order status read from the milestone row is applied only after the check-out has
            // run.
            if (!string.IsNullOrEmpty(ordCheckoutStatus))
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMOrderRepository orderRepo = new EMOrderRepository(context);
                    orderRepo.UpdateOrderStatusFromActionItem(actionId, ordCheckoutStatus);
                }
            }

            ordCheckoutStatus = "";

            Functions.ProjectID = projectId;
            // The details control opens in the CheckingOut state even when the milestone read
            // returned no row.
            mirevik.Project.Action_Items.ctlActionItemDetails checkOutActionItemCtl = new mirevik.Project.Action_Items.ctlActionItemDetails(actionId, mirevik.Project.Action_Items.ctlActionItemDetails.ActionItemState.CheckingOut, true);
            subs.AddDXToolWindow(checkOutActionItemCtl, "Action Item Details", null);
        }
 
        /// <summary>
        /// Fills the Assigned To editor for the given row. It reads the project's salespeople for
        /// the cached projectId, and if there are any, fetches the users eligible for this action
        /// item's name. With no salespeople the list stays empty.
        /// </summary>
        async void GetAssignedUsersList(int rowHandle)
        {
            cboAssignedTo.Items.Clear();

            // The action item name, trimmed, is the key for the eligible-user lookup.
            string name = viewActionsToPerform.GetRowCellValue(rowHandle, "ActionItem")?.ToString().TrimEnd();

            List<EMUser> users = new List<EMUser>();

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMProjectRepository projectRepo = new EMProjectRepository(context);

                List<string> salespeople = await projectRepo.GetProjectSalespeopleNames(projectId);

                if (salespeople.Count > 0)
                {
                    EMActionItemRepository actionRepo = new EMActionItemRepository(context);
                    users = await actionRepo.GetAssignedToAsync(name, salespeople);
                }

                foreach (EMUser user in users)
                {
                    // Names are trimmed so they match the trimmed value that the Assigned To edit
                    // saves.
                    cboAssignedTo.Items.Add(user.FullName?.TrimEnd());
                }
            }
        }

        /// <summary>
        /// Maps a window name to a project sub-window. Several cases accept two names, for example
        /// "Customer Orders" and "Order Entry" both open OrderEntry, so names from both the ribbon
        /// list and the milestone's Window column resolve.
        /// </summary>
        static void OpenSpecificProjectWindow(string window, int projectId, int cDivId)
        {
            switch (window)
            {
                // "None" and an empty name open nothing and show no message.
                case "None":
                case "":
                    break;

                //Project Information
                case "Project Information":
                    subs.OpenProjectSubWindow(projectId);
                    break;
                //Documents
                case "Project Documents":
                case "Documents":
                    subs.OpenProjectSubWindow(projectId, "Documents");
                    break;
                //Surveys
                case "Marketing Construction":
                case "Surveys":
                    subs.OpenProjectSubWindow(projectId, "Surveys");
                    break;
                //Bids/BOM
                case "Project Bidding":
                case "Bidding":
                    subs.OpenProjectSubWindow(projectId, "Bids");
                    break;
                case "BOM/Estimated Profit":
                case "BOM / Quotes":
                    subs.OpenProjectSubWindow(projectId, "BOM");
                    break;
                case "New BOM":
                    subs.OpenProjectSubWindow(projectId, "NewBOM");
                    break;
                //Orders
                case "Customer Orders":
                case "Order Entry":
                    subs.OpenProjectSubWindow(projectId, "OrderEntry");
                    break;
                case "Quick Quote":
                    subs.OpenProjectSubWindow(projectId, "QuickQuote");
                    break;
                case "View Purchase Orders":
                    subs.OpenProjectSubWindow(projectId, "ViewPO");
                    break;
                case "Create Purchase Orders":
                    subs.OpenProjectSubWindow(projectId, "Cr8PO");
                    break;

                case "Acknowledgements and Costing":
                    subs.OpenProjectSubWindow(projectId, "VendorInvoice");
                    break;
                case "Receiving":
                    subs.OpenProjectSubWindow(projectId, "Receiving");
                    break;
                //Schedule
                case "Implementation Calendar":
                // Opens the project, then the scheduler for the division, then the project's
                // child-note check, in that order.
                case "Installation Calendar":
                    subs.OpenProjectSubWindow(projectId);
                    subs.ScheduleImplementation(projectId, cDivId);
                    subs.CheckProjectChildNotes(projectId);
                    break;
                case "Installation History":
                    subs.OpenProjectSubWindow(projectId, "Schedule");
                    break;

                case "Action Items":
                    subs.OpenProjectSubWindow(projectId, "ActionItems");
                    break;
                case "Final Profit and Loss":
                    subs.OpenProjectSubWindow(projectId, "FinalProfit");
                    break;
                case "Invoicing/Billing/Payments":
                case "Customer Invoices":
                    subs.OpenProjectSubWindow(projectId, "Invoicing");
                    break;
                //Comms
                case "Commissions":
                    subs.OpenProjectSubWindow(projectId, "Commission");
                    break;
                //Service
                case "Serviceable Items":
                    // The first two arguments are zero, and only the project ID is supplied.
                    subs.ServiceableItem(0, 0, projectId);
                    subs.CheckProjectChildNotes(projectId);
                    break;

                case "Punch List":
                    subs.OpenProjectSubWindow(projectId, "Punch List");
                    break;

                default:
                    // Any other name, including null, ends up here with a warning and nothing
                    // opened.
                    XtraMessageBox.Show("The window '" + window + "' is not set up to open from the Action Items grid. Please select a window from the list.", "Invalid Window", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

            }

        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the form from designer settings. The grid is grouped by its first sort column,
        /// ActionItem (GroupCount 1), and the find panel filters rows. Columns with AllowEdit false
        /// are read-only. The editable ones are Urgent, PercentComplete, ExpectedComplete, Reply,
        /// ProjectManager, Designer, AssignedToUser, OrderExpectedComplete and EstimatedHours,
        /// whose column Names are the cases CellValueChanged handles. The check editors store short
        /// 1 and 0, and PercentComplete is shown with the "p" format, so 0.45 displays as a
        /// percentage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionsToPerformGrid));
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridActionsToPerform = new DevExpress.XtraGrid.GridControl();
            this.viewActionsToPerform = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAssignedTo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridScheduledDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridActionItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridUrgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUrgent = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridPercentComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPercentComplete = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridExpectedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtExpectedComplete = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtReply = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSubmittedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSubmittedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCheckedOutBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCheckOutDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHotJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkHotJob = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridDropDownListItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOnHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOnHold = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridApproxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtApproxValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProjectManagers = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridImplementationCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFirstSchedInstallDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLastSchedInstallDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTeamMembers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPrimarySalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLastStatusChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridStatusChangeDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOrderSale = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridDesigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDesigners = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridAssignTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridEstimatedHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridEstimatedHours = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fluentFormDefaultManager1 = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnReject = new DevExpress.XtraBars.BarButtonItem();
            this.btnComplete = new DevExpress.XtraBars.BarButtonItem();
            this.txtDaysInAdvance = new DevExpress.XtraBars.BarEditItem();
            this.txtRepositoryDIA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtBlankSpace = new DevExpress.XtraBars.BarStaticItem();
            this.cboProjectWindowSelect = new DevExpress.XtraBars.BarEditItem();
            this.cboProjectSelect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.gridPaymentVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPaymentTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActionsToPerform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActionsToPerform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUrgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManagers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesigners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridEstimatedHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepositoryDIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.layoutControlMain);
            this.fluentDesignFormContainer1.Controls.Add(this.ribbonControl1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 43);
            this.fluentDesignFormContainer1.Margin = new System.Windows.Forms.Padding(6);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(1418, 933);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridTemplateControl1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 86);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(6);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.Root;
            this.layoutControlMain.Size = new System.Drawing.Size(1418, 847);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(7, 7);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1404, 833);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridActionsToPerform);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1404, 833);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 567;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridActionsToPerform
            // 
            this.gridActionsToPerform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActionsToPerform.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridActionsToPerform.Location = new System.Drawing.Point(0, 0);
            this.gridActionsToPerform.MainView = this.viewActionsToPerform;
            this.gridActionsToPerform.Margin = new System.Windows.Forms.Padding(6);
            this.gridActionsToPerform.MenuManager = this.fluentFormDefaultManager1;
            this.gridActionsToPerform.Name = "gridActionsToPerform";
            this.gridActionsToPerform.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtReply,
            this.dtExpectedComplete,
            this.txtPercentComplete,
            this.txtApproxValue,
            this.txtOrderSale,
            this.txtNote,
            this.cboAssignedTo,
            this.chkUrgent,
            this.chkHotJob,
            this.chkOnHold,
            this.cboDesigners,
            this.cboProjectManagers,
            this.txtGridEstimatedHours});
            this.gridActionsToPerform.Size = new System.Drawing.Size(1386, 833);
            this.gridActionsToPerform.TabIndex = 0;
            this.gridActionsToPerform.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewActionsToPerform});
            // 
            // viewActionsToPerform
            // 
            this.viewActionsToPerform.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridID,
            this.gridScheduledDate,
            this.gridProjectID,
            this.gridJobNumber,
            this.gridActionItem,
            this.gridUrgent,
            this.gridPercentComplete,
            this.gridExpectedComplete,
            this.gridReply,
            this.gridStatus,
            this.gridCompanyName,
            this.gridProjectName,
            this.gridProjectStatus,
            this.gridSubmittedBy,
            this.gridSubmittedDate,
            this.gridCheckedOutBy,
            this.gridCheckOutDate,
            this.gridNote,
            this.gridPriority,
            this.gridHotJob,
            this.gridDropDownListItemID,
            this.gridOnHold,
            this.gridCorporateDivisionID,
            this.gridApproxValue,
            this.gridProjectManager,
            this.gridCompanyID,
            this.gridCorporateDivision,
            this.gridOrderName,
            this.gridOrderStatus,
            this.gridProjectOrderID,
            this.gridImplementationCompletedOn,
            this.gridFirstSchedInstallDay,
            this.gridLastSchedInstallDay,
            this.gridTeamMembers,
            this.gridPrimarySalesperson,
            this.gridLastStatusChangeDate,
            this.gridStatusChangeDays,
            this.gridSalesTerritory,
            this.gridOrderSalePrice,
            this.gridDesigner,
            this.gridAssignTo,
            this.gridOrderComplete,
            this.gridEstimatedHours,
            this.gridPaymentVendor,
            this.gridPaymentTerms});
            this.viewActionsToPerform.DetailHeight = 768;
            this.viewActionsToPerform.GridControl = this.gridActionsToPerform;
            this.viewActionsToPerform.GroupCount = 1;
            this.viewActionsToPerform.GroupFormat = "[#image]{1} {2}";
            this.viewActionsToPerform.Name = "viewActionsToPerform";
            this.viewActionsToPerform.OptionsEditForm.PopupEditFormWidth = 1800;
            this.viewActionsToPerform.OptionsFind.AlwaysVisible = true;
            this.viewActionsToPerform.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewActionsToPerform.OptionsMenu.EnableGroupRowMenu = true;
            this.viewActionsToPerform.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewActionsToPerform.OptionsMenu.ShowFooterItem = true;
            this.viewActionsToPerform.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewActionsToPerform.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.viewActionsToPerform.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.viewActionsToPerform.OptionsView.RowAutoHeight = true;
            this.viewActionsToPerform.OptionsView.ShowFooter = true;
            this.viewActionsToPerform.OptionsView.ShowGroupedColumns = true;
            this.viewActionsToPerform.OptionsView.ShowGroupPanel = false;
            this.viewActionsToPerform.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewActionsToPerform.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewActionsToPerform.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridActionItem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewActionsToPerform.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewActionsToPerform_CustomDrawCell);
            this.viewActionsToPerform.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewActionsToPerform_FocusedRowChanged);
            this.viewActionsToPerform.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewActionsToPerform_CellValueChanged);
            this.viewActionsToPerform.DoubleClick += new System.EventHandler(this.viewActionsToPerform_DoubleClick);
            // 
            // gridID
            // 
            this.gridID.Caption = "ID";
            this.gridID.ColumnEdit = this.cboAssignedTo;
            this.gridID.FieldName = "ProjectMilestoneID";
            this.gridID.MinWidth = 45;
            this.gridID.Name = "gridID";
            this.gridID.OptionsColumn.AllowEdit = false;
            this.gridID.OptionsColumn.ReadOnly = true;
            this.gridID.Width = 168;
            // 
            // cboAssignedTo
            // 
            this.cboAssignedTo.AutoHeight = false;
            this.cboAssignedTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAssignedTo.Name = "cboAssignedTo";
            // 
            // gridScheduledDate
            // 
            this.gridScheduledDate.Caption = "ScheduledDate";
            this.gridScheduledDate.FieldName = "ScheduledDate";
            this.gridScheduledDate.MinWidth = 45;
            this.gridScheduledDate.Name = "gridScheduledDate";
            this.gridScheduledDate.OptionsColumn.AllowEdit = false;
            this.gridScheduledDate.OptionsColumn.ReadOnly = true;
            this.gridScheduledDate.Visible = true;
            this.gridScheduledDate.VisibleIndex = 8;
            this.gridScheduledDate.Width = 154;
            // 
            // gridProjectID
            // 
            this.gridProjectID.Caption = "Project ID";
            this.gridProjectID.FieldName = "ProjectID";
            this.gridProjectID.MinWidth = 45;
            this.gridProjectID.Name = "gridProjectID";
            this.gridProjectID.OptionsColumn.AllowEdit = false;
            this.gridProjectID.OptionsColumn.ReadOnly = true;
            this.gridProjectID.Visible = true;
            this.gridProjectID.VisibleIndex = 1;
            this.gridProjectID.Width = 154;
            // 
            // gridJobNumber
            // 
            this.gridJobNumber.Caption = "Job Number";
            this.gridJobNumber.FieldName = "JobNumber";
            this.gridJobNumber.MinWidth = 45;
            this.gridJobNumber.Name = "gridJobNumber";
            this.gridJobNumber.OptionsColumn.AllowEdit = false;
            this.gridJobNumber.OptionsColumn.ReadOnly = true;
            this.gridJobNumber.Visible = true;
            this.gridJobNumber.VisibleIndex = 14;
            this.gridJobNumber.Width = 154;
            // 
            // gridActionItem
            // 
            this.gridActionItem.Caption = "Action Item";
            this.gridActionItem.FieldName = "ActionItem";
            this.gridActionItem.MinWidth = 45;
            this.gridActionItem.Name = "gridActionItem";
            this.gridActionItem.OptionsColumn.AllowEdit = false;
            this.gridActionItem.OptionsColumn.ReadOnly = true;
            this.gridActionItem.Visible = true;
            this.gridActionItem.VisibleIndex = 0;
            this.gridActionItem.Width = 258;
            // 
            // gridUrgent
            // 
            this.gridUrgent.Caption = "Urgent";
            this.gridUrgent.ColumnEdit = this.chkUrgent;
            this.gridUrgent.FieldName = "Urgent";
            this.gridUrgent.MinWidth = 45;
            this.gridUrgent.Name = "gridUrgent";
            this.gridUrgent.Visible = true;
            this.gridUrgent.VisibleIndex = 15;
            this.gridUrgent.Width = 154;
            // 
            // chkUrgent
            // 
            this.chkUrgent.AutoHeight = false;
            this.chkUrgent.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkUrgent.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkUrgent.ImageOptions.SvgImageChecked")));
            this.chkUrgent.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.chkUrgent.Name = "chkUrgent";
            this.chkUrgent.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUrgent.ValueChecked = ((short)(1));
            this.chkUrgent.ValueUnchecked = ((short)(0));
            // 
            // gridPercentComplete
            // 
            this.gridPercentComplete.AppearanceCell.Options.UseTextOptions = true;
            this.gridPercentComplete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridPercentComplete.Caption = "Percent Complete";
            this.gridPercentComplete.ColumnEdit = this.txtPercentComplete;
            this.gridPercentComplete.FieldName = "PercentComplete";
            this.gridPercentComplete.MinWidth = 45;
            this.gridPercentComplete.Name = "gridPercentComplete";
            this.gridPercentComplete.Visible = true;
            this.gridPercentComplete.VisibleIndex = 16;
            this.gridPercentComplete.Width = 154;
            // 
            // txtPercentComplete
            // 
            this.txtPercentComplete.Appearance.Options.UseTextOptions = true;
            this.txtPercentComplete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPercentComplete.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPercentComplete.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPercentComplete.AutoHeight = false;
            this.txtPercentComplete.DisplayFormat.FormatString = "p";
            this.txtPercentComplete.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentComplete.EditFormat.FormatString = "d";
            this.txtPercentComplete.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentComplete.Name = "txtPercentComplete";
            // 
            // gridExpectedComplete
            // 
            this.gridExpectedComplete.Caption = "Expected Complete";
            this.gridExpectedComplete.ColumnEdit = this.dtExpectedComplete;
            this.gridExpectedComplete.FieldName = "ExpectedComplete";
            this.gridExpectedComplete.MinWidth = 45;
            this.gridExpectedComplete.Name = "gridExpectedComplete";
            this.gridExpectedComplete.Visible = true;
            this.gridExpectedComplete.VisibleIndex = 17;
            this.gridExpectedComplete.Width = 154;
            // 
            // dtExpectedComplete
            // 
            this.dtExpectedComplete.AutoHeight = false;
            this.dtExpectedComplete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedComplete.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedComplete.Name = "dtExpectedComplete";
            // 
            // gridReply
            // 
            this.gridReply.AppearanceCell.Options.UseTextOptions = true;
            this.gridReply.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridReply.Caption = "Reply";
            this.gridReply.ColumnEdit = this.txtReply;
            this.gridReply.FieldName = "Reply";
            this.gridReply.MinWidth = 45;
            this.gridReply.Name = "gridReply";
            this.gridReply.Visible = true;
            this.gridReply.VisibleIndex = 6;
            this.gridReply.Width = 154;
            // 
            // txtReply
            // 
            this.txtReply.Appearance.Options.UseTextOptions = true;
            this.txtReply.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtReply.AppearanceFocused.Options.UseTextOptions = true;
            this.txtReply.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtReply.LinesCount = 4;
            this.txtReply.Name = "txtReply";
            // 
            // gridStatus
            // 
            this.gridStatus.Caption = "Status";
            this.gridStatus.FieldName = "STATUS";
            this.gridStatus.MinWidth = 45;
            this.gridStatus.Name = "gridStatus";
            this.gridStatus.OptionsColumn.AllowEdit = false;
            this.gridStatus.OptionsColumn.ReadOnly = true;
            this.gridStatus.Visible = true;
            this.gridStatus.VisibleIndex = 9;
            this.gridStatus.Width = 154;
            // 
            // gridCompanyName
            // 
            this.gridCompanyName.Caption = "Company Name";
            this.gridCompanyName.FieldName = "CompanyName";
            this.gridCompanyName.MinWidth = 45;
            this.gridCompanyName.Name = "gridCompanyName";
            this.gridCompanyName.OptionsColumn.AllowEdit = false;
            this.gridCompanyName.OptionsColumn.ReadOnly = true;
            this.gridCompanyName.Width = 168;
            // 
            // gridProjectName
            // 
            this.gridProjectName.Caption = "Project Name";
            this.gridProjectName.FieldName = "ProjectName";
            this.gridProjectName.MinWidth = 45;
            this.gridProjectName.Name = "gridProjectName";
            this.gridProjectName.OptionsColumn.AllowEdit = false;
            this.gridProjectName.OptionsColumn.ReadOnly = true;
            this.gridProjectName.Visible = true;
            this.gridProjectName.VisibleIndex = 3;
            this.gridProjectName.Width = 154;
            // 
            // gridProjectStatus
            // 
            this.gridProjectStatus.Caption = "Project Status";
            this.gridProjectStatus.FieldName = "ProjectStatus";
            this.gridProjectStatus.MinWidth = 45;
            this.gridProjectStatus.Name = "gridProjectStatus";
            this.gridProjectStatus.OptionsColumn.AllowEdit = false;
            this.gridProjectStatus.OptionsColumn.ReadOnly = true;
            this.gridProjectStatus.Width = 168;
            // 
            // gridSubmittedBy
            // 
            this.gridSubmittedBy.Caption = "Submitted By";
            this.gridSubmittedBy.FieldName = "SubmittedBy";
            this.gridSubmittedBy.MinWidth = 45;
            this.gridSubmittedBy.Name = "gridSubmittedBy";
            this.gridSubmittedBy.OptionsColumn.AllowEdit = false;
            this.gridSubmittedBy.OptionsColumn.ReadOnly = true;
            this.gridSubmittedBy.Visible = true;
            this.gridSubmittedBy.VisibleIndex = 10;
            this.gridSubmittedBy.Width = 154;
            // 
            // gridSubmittedDate
            // 
            this.gridSubmittedDate.Caption = "Submitted Date";
            this.gridSubmittedDate.DisplayFormat.FormatString = "d";
            this.gridSubmittedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridSubmittedDate.FieldName = "SubmittedDate";
            this.gridSubmittedDate.MinWidth = 45;
            this.gridSubmittedDate.Name = "gridSubmittedDate";
            this.gridSubmittedDate.OptionsColumn.AllowEdit = false;
            this.gridSubmittedDate.OptionsColumn.ReadOnly = true;
            this.gridSubmittedDate.Visible = true;
            this.gridSubmittedDate.VisibleIndex = 11;
            this.gridSubmittedDate.Width = 154;
            // 
            // gridCheckedOutBy
            // 
            this.gridCheckedOutBy.Caption = "Checked Out By";
            this.gridCheckedOutBy.FieldName = "CheckedOutBy";
            this.gridCheckedOutBy.MinWidth = 45;
            this.gridCheckedOutBy.Name = "gridCheckedOutBy";
            this.gridCheckedOutBy.OptionsColumn.AllowEdit = false;
            this.gridCheckedOutBy.OptionsColumn.ReadOnly = true;
            this.gridCheckedOutBy.Visible = true;
            this.gridCheckedOutBy.VisibleIndex = 12;
            this.gridCheckedOutBy.Width = 154;
            // 
            // gridCheckOutDate
            // 
            this.gridCheckOutDate.Caption = "Check Out Date";
            this.gridCheckOutDate.FieldName = "CheckOutDate";
            this.gridCheckOutDate.MinWidth = 45;
            this.gridCheckOutDate.Name = "gridCheckOutDate";
            this.gridCheckOutDate.OptionsColumn.AllowEdit = false;
            this.gridCheckOutDate.OptionsColumn.ReadOnly = true;
            this.gridCheckOutDate.Visible = true;
            this.gridCheckOutDate.VisibleIndex = 13;
            this.gridCheckOutDate.Width = 154;
            // 
            // gridNote
            // 
            this.gridNote.AppearanceCell.Options.UseTextOptions = true;
            this.gridNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridNote.Caption = "Note";
            this.gridNote.ColumnEdit = this.txtNote;
            this.gridNote.FieldName = "Note";
            this.gridNote.MinWidth = 45;
            this.gridNote.Name = "gridNote";
            this.gridNote.OptionsColumn.AllowEdit = false;
            this.gridNote.OptionsColumn.ReadOnly = true;
            this.gridNote.Visible = true;
            this.gridNote.VisibleIndex = 5;
            this.gridNote.Width = 154;
            // 
            // txtNote
            // 
            this.txtNote.Appearance.Options.UseTextOptions = true;
            this.txtNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtNote.LinesCount = 4;
            this.txtNote.Name = "txtNote";
            // 
            // gridPriority
            // 
            this.gridPriority.Caption = "Priority";
            this.gridPriority.FieldName = "Priority";
            this.gridPriority.MinWidth = 45;
            this.gridPriority.Name = "gridPriority";
            this.gridPriority.OptionsColumn.AllowEdit = false;
            this.gridPriority.OptionsColumn.ReadOnly = true;
            this.gridPriority.Width = 168;
            // 
            // gridHotJob
            // 
            this.gridHotJob.Caption = "Hot Job";
            this.gridHotJob.ColumnEdit = this.chkHotJob;
            this.gridHotJob.FieldName = "HotJob";
            this.gridHotJob.MinWidth = 45;
            this.gridHotJob.Name = "gridHotJob";
            this.gridHotJob.OptionsColumn.AllowEdit = false;
            this.gridHotJob.OptionsColumn.ReadOnly = true;
            this.gridHotJob.Width = 168;
            // 
            // chkHotJob
            // 
            this.chkHotJob.AutoHeight = false;
            this.chkHotJob.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkHotJob.ImageOptions.ImageChecked = global::mirevik.My.Resources.Resources.HotJob;
            this.chkHotJob.Name = "chkHotJob";
            this.chkHotJob.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHotJob.ReadOnly = true;
            this.chkHotJob.ValueChecked = ((short)(1));
            this.chkHotJob.ValueUnchecked = ((short)(0));
            // 
            // gridDropDownListItemID
            // 
            this.gridDropDownListItemID.Caption = "Drop Down List Item ID";
            this.gridDropDownListItemID.FieldName = "DropDownListItemID";
            this.gridDropDownListItemID.MinWidth = 45;
            this.gridDropDownListItemID.Name = "gridDropDownListItemID";
            this.gridDropDownListItemID.OptionsColumn.AllowEdit = false;
            this.gridDropDownListItemID.OptionsColumn.ReadOnly = true;
            this.gridDropDownListItemID.Width = 168;
            // 
            // gridOnHold
            // 
            this.gridOnHold.Caption = "On Hold";
            this.gridOnHold.ColumnEdit = this.chkOnHold;
            this.gridOnHold.FieldName = "OnHold";
            this.gridOnHold.MinWidth = 45;
            this.gridOnHold.Name = "gridOnHold";
            this.gridOnHold.OptionsColumn.AllowEdit = false;
            this.gridOnHold.OptionsColumn.ReadOnly = true;
            this.gridOnHold.Width = 168;
            // 
            // chkOnHold
            // 
            this.chkOnHold.AutoHeight = false;
            this.chkOnHold.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkOnHold.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkOnHold.ImageOptions.SvgImageChecked")));
            this.chkOnHold.Name = "chkOnHold";
            this.chkOnHold.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkOnHold.ReadOnly = true;
            this.chkOnHold.ValueChecked = ((short)(1));
            this.chkOnHold.ValueUnchecked = ((short)(0));
            // 
            // gridCorporateDivisionID
            // 
            this.gridCorporateDivisionID.Caption = "Corporate Division ID";
            this.gridCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.gridCorporateDivisionID.MinWidth = 45;
            this.gridCorporateDivisionID.Name = "gridCorporateDivisionID";
            this.gridCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.gridCorporateDivisionID.OptionsColumn.ReadOnly = true;
            this.gridCorporateDivisionID.Width = 168;
            // 
            // gridApproxValue
            // 
            this.gridApproxValue.Caption = "Approx Value";
            this.gridApproxValue.ColumnEdit = this.txtApproxValue;
            this.gridApproxValue.FieldName = "ApproxValue";
            this.gridApproxValue.MinWidth = 45;
            this.gridApproxValue.Name = "gridApproxValue";
            this.gridApproxValue.OptionsColumn.AllowEdit = false;
            this.gridApproxValue.OptionsColumn.ReadOnly = true;
            this.gridApproxValue.Visible = true;
            this.gridApproxValue.VisibleIndex = 18;
            this.gridApproxValue.Width = 154;
            // 
            // txtApproxValue
            // 
            this.txtApproxValue.AutoHeight = false;
            this.txtApproxValue.DisplayFormat.FormatString = "c";
            this.txtApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApproxValue.Name = "txtApproxValue";
            // 
            // gridProjectManager
            // 
            this.gridProjectManager.Caption = "Project Manager";
            this.gridProjectManager.ColumnEdit = this.cboProjectManagers;
            this.gridProjectManager.FieldName = "ProjectManager";
            this.gridProjectManager.MinWidth = 45;
            this.gridProjectManager.Name = "gridProjectManager";
            this.gridProjectManager.Visible = true;
            this.gridProjectManager.VisibleIndex = 19;
            this.gridProjectManager.Width = 154;
            // 
            // cboProjectManagers
            // 
            this.cboProjectManagers.AutoHeight = false;
            this.cboProjectManagers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectManagers.Name = "cboProjectManagers";
            // 
            // gridCompanyID
            // 
            this.gridCompanyID.Caption = "Company ID";
            this.gridCompanyID.FieldName = "CompanyID";
            this.gridCompanyID.MinWidth = 45;
            this.gridCompanyID.Name = "gridCompanyID";
            this.gridCompanyID.OptionsColumn.AllowEdit = false;
            this.gridCompanyID.OptionsColumn.ReadOnly = true;
            this.gridCompanyID.Width = 168;
            // 
            // gridCorporateDivision
            // 
            this.gridCorporateDivision.Caption = "Corporate Division";
            this.gridCorporateDivision.FieldName = "CorporateDivision";
            this.gridCorporateDivision.MinWidth = 45;
            this.gridCorporateDivision.Name = "gridCorporateDivision";
            this.gridCorporateDivision.OptionsColumn.AllowEdit = false;
            this.gridCorporateDivision.OptionsColumn.ReadOnly = true;
            this.gridCorporateDivision.Width = 168;
            // 
            // gridOrderName
            // 
            this.gridOrderName.Caption = "Order Name";
            this.gridOrderName.FieldName = "OrderName";
            this.gridOrderName.MinWidth = 45;
            this.gridOrderName.Name = "gridOrderName";
            this.gridOrderName.OptionsColumn.AllowEdit = false;
            this.gridOrderName.OptionsColumn.ReadOnly = true;
            this.gridOrderName.Visible = true;
            this.gridOrderName.VisibleIndex = 4;
            this.gridOrderName.Width = 154;
            // 
            // gridOrderStatus
            // 
            this.gridOrderStatus.Caption = "Order Status";
            this.gridOrderStatus.FieldName = "OrderStatus";
            this.gridOrderStatus.MinWidth = 45;
            this.gridOrderStatus.Name = "gridOrderStatus";
            this.gridOrderStatus.OptionsColumn.AllowEdit = false;
            this.gridOrderStatus.OptionsColumn.ReadOnly = true;
            this.gridOrderStatus.Width = 168;
            // 
            // gridProjectOrderID
            // 
            this.gridProjectOrderID.Caption = "Project Order ID";
            this.gridProjectOrderID.FieldName = "ProjectOrderID";
            this.gridProjectOrderID.MinWidth = 45;
            this.gridProjectOrderID.Name = "gridProjectOrderID";
            this.gridProjectOrderID.OptionsColumn.AllowEdit = false;
            this.gridProjectOrderID.OptionsColumn.ReadOnly = true;
            this.gridProjectOrderID.Width = 168;
            // 
            // gridImplementationCompletedOn
            // 
            this.gridImplementationCompletedOn.Caption = "Implementation Completed On";
            this.gridImplementationCompletedOn.FieldName = "ImplementationCompletedOn";
            this.gridImplementationCompletedOn.MinWidth = 45;
            this.gridImplementationCompletedOn.Name = "gridImplementationCompletedOn";
            this.gridImplementationCompletedOn.OptionsColumn.AllowEdit = false;
            this.gridImplementationCompletedOn.OptionsColumn.ReadOnly = true;
            this.gridImplementationCompletedOn.Width = 168;
            // 
            // gridFirstSchedInstallDay
            // 
            this.gridFirstSchedInstallDay.Caption = "First Install Day";
            this.gridFirstSchedInstallDay.FieldName = "FirstSchedInstallDay";
            this.gridFirstSchedInstallDay.MinWidth = 45;
            this.gridFirstSchedInstallDay.Name = "gridFirstSchedInstallDay";
            this.gridFirstSchedInstallDay.OptionsColumn.AllowEdit = false;
            this.gridFirstSchedInstallDay.OptionsColumn.ReadOnly = true;
            this.gridFirstSchedInstallDay.Width = 168;
            // 
            // gridLastSchedInstallDay
            // 
            this.gridLastSchedInstallDay.Caption = "Last Install Day";
            this.gridLastSchedInstallDay.FieldName = "LastSchedInstallDay";
            this.gridLastSchedInstallDay.MinWidth = 45;
            this.gridLastSchedInstallDay.Name = "gridLastSchedInstallDay";
            this.gridLastSchedInstallDay.OptionsColumn.AllowEdit = false;
            this.gridLastSchedInstallDay.OptionsColumn.ReadOnly = true;
            this.gridLastSchedInstallDay.Width = 168;
            // 
            // gridTeamMembers
            // 
            this.gridTeamMembers.Caption = "Team Members";
            this.gridTeamMembers.FieldName = "TeamMembers";
            this.gridTeamMembers.MinWidth = 45;
            this.gridTeamMembers.Name = "gridTeamMembers";
            this.gridTeamMembers.OptionsColumn.AllowEdit = false;
            this.gridTeamMembers.OptionsColumn.ReadOnly = true;
            this.gridTeamMembers.Width = 168;
            // 
            // gridPrimarySalesperson
            // 
            this.gridPrimarySalesperson.Caption = "Primary Salesperson";
            this.gridPrimarySalesperson.FieldName = "PrimarySalesperson";
            this.gridPrimarySalesperson.MinWidth = 45;
            this.gridPrimarySalesperson.Name = "gridPrimarySalesperson";
            this.gridPrimarySalesperson.OptionsColumn.AllowEdit = false;
            this.gridPrimarySalesperson.OptionsColumn.ReadOnly = true;
            this.gridPrimarySalesperson.Visible = true;
            this.gridPrimarySalesperson.VisibleIndex = 2;
            this.gridPrimarySalesperson.Width = 154;
            // 
            // gridLastStatusChangeDate
            // 
            this.gridLastStatusChangeDate.Caption = "Last Status Change Date";
            this.gridLastStatusChangeDate.FieldName = "LastStatusChangeDate";
            this.gridLastStatusChangeDate.MinWidth = 45;
            this.gridLastStatusChangeDate.Name = "gridLastStatusChangeDate";
            this.gridLastStatusChangeDate.OptionsColumn.AllowEdit = false;
            this.gridLastStatusChangeDate.OptionsColumn.ReadOnly = true;
            this.gridLastStatusChangeDate.Width = 168;
            // 
            // gridStatusChangeDays
            // 
            this.gridStatusChangeDays.Caption = "Status Change Days";
            this.gridStatusChangeDays.FieldName = "StatusChangeDays";
            this.gridStatusChangeDays.MinWidth = 45;
            this.gridStatusChangeDays.Name = "gridStatusChangeDays";
            this.gridStatusChangeDays.OptionsColumn.AllowEdit = false;
            this.gridStatusChangeDays.OptionsColumn.ReadOnly = true;
            this.gridStatusChangeDays.Width = 168;
            // 
            // gridSalesTerritory
            // 
            this.gridSalesTerritory.Caption = "Sales Territory";
            this.gridSalesTerritory.FieldName = "SalesTerritory";
            this.gridSalesTerritory.MinWidth = 45;
            this.gridSalesTerritory.Name = "gridSalesTerritory";
            this.gridSalesTerritory.OptionsColumn.AllowEdit = false;
            this.gridSalesTerritory.OptionsColumn.ReadOnly = true;
            this.gridSalesTerritory.Visible = true;
            this.gridSalesTerritory.VisibleIndex = 20;
            this.gridSalesTerritory.Width = 154;
            // 
            // gridOrderSalePrice
            // 
            this.gridOrderSalePrice.Caption = "Order Sale Price";
            this.gridOrderSalePrice.ColumnEdit = this.txtOrderSale;
            this.gridOrderSalePrice.FieldName = "OrderSalePrice";
            this.gridOrderSalePrice.MinWidth = 45;
            this.gridOrderSalePrice.Name = "gridOrderSalePrice";
            this.gridOrderSalePrice.OptionsColumn.AllowEdit = false;
            this.gridOrderSalePrice.OptionsColumn.ReadOnly = true;
            this.gridOrderSalePrice.Visible = true;
            this.gridOrderSalePrice.VisibleIndex = 21;
            this.gridOrderSalePrice.Width = 208;
            // 
            // txtOrderSale
            // 
            this.txtOrderSale.AutoHeight = false;
            this.txtOrderSale.DisplayFormat.FormatString = "c";
            this.txtOrderSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOrderSale.EditFormat.FormatString = "c";
            this.txtOrderSale.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOrderSale.Name = "txtOrderSale";
            // 
            // gridDesigner
            // 
            this.gridDesigner.Caption = "Designer";
            this.gridDesigner.ColumnEdit = this.cboDesigners;
            this.gridDesigner.FieldName = "Designer";
            this.gridDesigner.MinWidth = 45;
            this.gridDesigner.Name = "gridDesigner";
            this.gridDesigner.Visible = true;
            this.gridDesigner.VisibleIndex = 7;
            this.gridDesigner.Width = 154;
            // 
            // cboDesigners
            // 
            this.cboDesigners.AutoHeight = false;
            this.cboDesigners.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDesigners.Name = "cboDesigners";
            // 
            // gridAssignTo
            // 
            this.gridAssignTo.Caption = "Assigned To";
            this.gridAssignTo.ColumnEdit = this.cboAssignedTo;
            this.gridAssignTo.FieldName = "AssignedToUser";
            this.gridAssignTo.MinWidth = 45;
            this.gridAssignTo.Name = "gridAssignTo";
            this.gridAssignTo.Visible = true;
            this.gridAssignTo.VisibleIndex = 22;
            this.gridAssignTo.Width = 168;
            // 
            // gridOrderComplete
            // 
            this.gridOrderComplete.Caption = "Order Expected Complete";
            this.gridOrderComplete.FieldName = "OrderExpectedComplete";
            this.gridOrderComplete.MinWidth = 45;
            this.gridOrderComplete.Name = "gridOrderComplete";
            this.gridOrderComplete.Visible = true;
            this.gridOrderComplete.VisibleIndex = 23;
            this.gridOrderComplete.Width = 168;
            // 
            // gridEstimatedHours
            // 
            this.gridEstimatedHours.Caption = "Estimated Hours";
            this.gridEstimatedHours.ColumnEdit = this.txtGridEstimatedHours;
            this.gridEstimatedHours.FieldName = "EstimatedHours";
            this.gridEstimatedHours.MinWidth = 30;
            this.gridEstimatedHours.Name = "gridEstimatedHours";
            this.gridEstimatedHours.Visible = true;
            this.gridEstimatedHours.VisibleIndex = 24;
            this.gridEstimatedHours.Width = 112;
            // 
            // txtGridEstimatedHours
            // 
            this.txtGridEstimatedHours.AutoHeight = false;
            this.txtGridEstimatedHours.MaskSettings.Set("mask", "N2");
            this.txtGridEstimatedHours.Name = "txtGridEstimatedHours";
            this.txtGridEstimatedHours.UseMaskAsDisplayFormat = true;
            // 
            // fluentFormDefaultManager1
            // 
            this.fluentFormDefaultManager1.Form = this;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1418, 847);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1410, 839);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(67, 66, 67, 66);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefresh,
            this.btnOpenProject,
            this.btnCheckOut,
            this.btnReject,
            this.btnComplete,
            this.txtDaysInAdvance,
            this.txtBlankSpace,
            this.cboProjectWindowSelect});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(6);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsMenuMinWidth = 742;
            this.ribbonControl1.OptionsSearchMenu.SearchItemPosition = DevExpress.XtraBars.Ribbon.SearchItemPosition.None;
            this.ribbonControl1.OptionsTouch.ShowTouchUISelectorInSearchMenu = false;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtRepositoryDIA,
            this.cboProjectSelect});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1418, 86);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnOpenProject
            // 
            this.btnOpenProject.Caption = "Open Project";
            this.btnOpenProject.Id = 2;
            this.btnOpenProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenProject.ImageOptions.SvgImage")));
            this.btnOpenProject.Name = "btnOpenProject";
            this.btnOpenProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenProject_ItemClick);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Caption = "Un-Check Out Action Item";
            this.btnCheckOut.Id = 3;
            this.btnCheckOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCheckOut.ImageOptions.SvgImage")));
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckOut_ItemClick);
            // 
            // btnReject
            // 
            this.btnReject.Caption = "Reject Action Item";
            this.btnReject.Id = 4;
            this.btnReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReject.ImageOptions.SvgImage")));
            this.btnReject.Name = "btnReject";
            this.btnReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReject_ItemClick);
            // 
            // btnComplete
            // 
            this.btnComplete.Caption = "Complete Action Item";
            this.btnComplete.Id = 5;
            this.btnComplete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnComplete.ImageOptions.SvgImage")));
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComplete_ItemClick);
            // 
            // txtDaysInAdvance
            // 
            this.txtDaysInAdvance.Caption = "Days in Advance";
            this.txtDaysInAdvance.Edit = this.txtRepositoryDIA;
            this.txtDaysInAdvance.Id = 6;
            this.txtDaysInAdvance.Name = "txtDaysInAdvance";
            this.txtDaysInAdvance.EditValueChanged += new System.EventHandler(this.txtDaysInAdvance_EditValueChanged);
            // 
            // txtRepositoryDIA
            // 
            this.txtRepositoryDIA.AutoHeight = false;
            this.txtRepositoryDIA.DisplayFormat.FormatString = "d";
            this.txtRepositoryDIA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRepositoryDIA.EditFormat.FormatString = "d";
            this.txtRepositoryDIA.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRepositoryDIA.Name = "txtRepositoryDIA";
            // 
            // txtBlankSpace
            // 
            this.txtBlankSpace.Caption = "                                         ";
            this.txtBlankSpace.Id = 7;
            this.txtBlankSpace.Name = "txtBlankSpace";
            // 
            // cboProjectWindowSelect
            // 
            this.cboProjectWindowSelect.Edit = this.cboProjectSelect;
            this.cboProjectWindowSelect.EditWidth = 150;
            this.cboProjectWindowSelect.Id = 8;
            this.cboProjectWindowSelect.Name = "cboProjectWindowSelect";
            // 
            // cboProjectSelect
            // 
            this.cboProjectSelect.AutoHeight = false;
            this.cboProjectSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectSelect.Name = "cboProjectSelect";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.cboProjectWindowSelect);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOpenProject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnComplete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCheckOut);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup2.ItemLinks.Add(this.txtDaysInAdvance);
            this.ribbonPageGroup2.ItemLinks.Add(this.txtBlankSpace);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Manager = this.fluentFormDefaultManager1;
            this.fluentDesignFormControl1.Margin = new System.Windows.Forms.Padding(4);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1418, 43);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // gridPaymentVendor
            // 
            this.gridPaymentVendor.Caption = "Payment Vendor";
            this.gridPaymentVendor.FieldName = "PaymentVendor";
            this.gridPaymentVendor.MinWidth = 30;
            this.gridPaymentVendor.Name = "gridPaymentVendor";
            this.gridPaymentVendor.OptionsColumn.AllowEdit = false;
            this.gridPaymentVendor.Visible = true;
            this.gridPaymentVendor.VisibleIndex = 25;
            this.gridPaymentVendor.Width = 112;
            // 
            // gridPaymentTerms
            // 
            this.gridPaymentTerms.Caption = "Payment Terms";
            this.gridPaymentTerms.FieldName = "PaymentTerms";
            this.gridPaymentTerms.MinWidth = 30;
            this.gridPaymentTerms.Name = "gridPaymentTerms";
            this.gridPaymentTerms.OptionsColumn.AllowEdit = false;
            this.gridPaymentTerms.Visible = true;
            this.gridPaymentTerms.VisibleIndex = 26;
            this.gridPaymentTerms.Width = 112;
            // 
            // ActionsToPerformGrid
            // 
            this.AccessibleDescription = "Actions to Perform";
            this.AccessibleName = "Actions to Perform";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1418, 976);
            this.ControlBox = false;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ActionsToPerformGrid";
            this.Text = "Actions to Perform";
            this.fluentDesignFormContainer1.ResumeLayout(false);
            this.fluentDesignFormContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActionsToPerform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActionsToPerform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUrgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectManagers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesigners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridEstimatedHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepositoryDIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the components created with the container, such as the form manager and spell
        /// checker, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridActionsToPerform;
        /// <summary>
        /// The grid view that every handler reads the focused row from and writes cells to.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewActionsToPerform;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnOpenProject;
        /// <summary>
        /// Captioned Un-Check Out; viewActionsToPerform_FocusedRowChanged shows or hides it for
        /// each row.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnCheckOut;
        private DevExpress.XtraBars.BarButtonItem btnReject;
        private DevExpress.XtraBars.BarButtonItem btnComplete;
        /// <summary>
        /// Ribbon box whose value GetDaysInAdvance sets and txtDaysInAdvance_EditValueChanged
        /// saves.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem txtDaysInAdvance;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtRepositoryDIA;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn gridID;
        private DevExpress.XtraGrid.Columns.GridColumn gridScheduledDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn gridJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridActionItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridUrgent;
        private DevExpress.XtraGrid.Columns.GridColumn gridPercentComplete;
        private DevExpress.XtraGrid.Columns.GridColumn gridExpectedComplete;
        private DevExpress.XtraGrid.Columns.GridColumn gridReply;
        private DevExpress.XtraGrid.Columns.GridColumn gridStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gridProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn gridProjectStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridSubmittedBy;
        private DevExpress.XtraGrid.Columns.GridColumn gridSubmittedDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridCheckedOutBy;
        private DevExpress.XtraGrid.Columns.GridColumn gridCheckOutDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridPriority;
        private DevExpress.XtraGrid.Columns.GridColumn gridHotJob;
        private DevExpress.XtraGrid.Columns.GridColumn gridOnHold;
        private DevExpress.XtraGrid.Columns.GridColumn gridCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn gridApproxValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn gridCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn gridCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn gridOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn gridOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridProjectOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn gridImplementationCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn gridFirstSchedInstallDay;
        private DevExpress.XtraGrid.Columns.GridColumn gridLastSchedInstallDay;
        private DevExpress.XtraGrid.Columns.GridColumn gridTeamMembers;
        private DevExpress.XtraGrid.Columns.GridColumn gridPrimarySalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn gridLastStatusChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridStatusChangeDays;
        private DevExpress.XtraGrid.Columns.GridColumn gridSalesTerritory;
        private DevExpress.XtraGrid.Columns.GridColumn gridOrderSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridDesigner;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtExpectedComplete;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtReply;
        /// <summary>
        /// Display format "p" shows stored fractions as percentages, and CustomDrawCell draws the
        /// bar for the same column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPercentComplete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtApproxValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOrderSale;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridAssignTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridDropDownListItemID;
        /// <summary>
        /// Shared by the ID and Assigned To columns, and refilled on each focus change by
        /// GetAssignedUsersList.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboAssignedTo;
        private DevExpress.XtraBars.BarStaticItem txtBlankSpace;
        /// <summary>
        /// Its short check values are what the Int16 cast in CellValueChanged relies on.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUrgent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHotJob;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOnHold;
        /// <summary>
        /// Refilled by LoadDropDowns whenever the focused division changes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboProjectManagers;
        /// <summary>
        /// Refilled together with the project-manager list, per division.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboDesigners;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraGrid.Columns.GridColumn gridOrderComplete;
        /// <summary>
        /// The bar item whose EditValue, read by btnOpenProject_ItemClick, is the chosen window
        /// name. LoadForm sets its default.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cboProjectWindowSelect;
        /// <summary>
        /// Editor that holds the window names added in LoadForm.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboProjectSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridEstimatedHours;
        /// <summary>
        /// Masked to two decimals; CellValueChanged converts the entered value to decimal before
        /// saving.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridEstimatedHours;
        private DevExpress.XtraGrid.Columns.GridColumn gridPaymentVendor;
        private DevExpress.XtraGrid.Columns.GridColumn gridPaymentTerms;
    }
}
