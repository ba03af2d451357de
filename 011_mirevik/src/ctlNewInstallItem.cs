/*
 * A user control for editing one install item on an installation calendar, where the choices the
 * user makes drive what the later steps load. Picking a project builds a project info label and
 * then loads that project's orders. Picking an order loads the available phases and enables the
 * custom-items header button only if the order has custom invoice items. Other handlers look up
 * legend colours, reload installers, keep subcontractor check marks across list rebuilds, assign
 * inventory parts and trucks, and open related tool windows. The fields CurrentInstID,
 * currentProjectID, curOrderId and MultiDaySaveIDs carry the current selection between these
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Infragistics.Win.UltraWinTree;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        // The item's state: which install item, project, division and order it is for, the
        // calendar and appointment it was opened from, and the grids built at run time.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Zero means the item has no saved id yet. The drag-drop handler and the subcontractor
        /// button both branch on this value, and it is the install item id used for inventory,
        /// trucks and custom items.
        /// </summary>
        internal int CurrentInstID;
        private int OrigInstEvent;
        private int currentProjectID;
        /// <summary>
        /// Sent with the division colour lookup and handed to the windows that this control opens.
        /// </summary>
        private int corpDivId;
        private int curOrderId;
        internal int currentPO;
        private int investigationId;
        private int duration;
        private int LastFocusedRowHandle;
        private bool isRunning;
        /// <summary>
        /// True only while listAvailSubs_ResetItemsCheck is setting check states, so that the
        /// ItemCheck events those calls raise leave checkedSubIds unchanged.
        /// </summary>
        private bool resettingSubChecks;
        /// <summary>
        /// The calendar that hosts this item. It reloads the item after a project change and is
        /// passed on to new item and subcontractor windows.
        /// </summary>
        private InstallCalendarv7 inst;
        private InstallEvent instEvent;
        private Infragistics.Win.UltraWinSchedule.Appointment RealAppt;
        /// <summary>
        /// ItemPOGrid rows supply ImpPOItemID for truck assignment. AvailInvGrid rows supply PartID
        /// and NotYetAssigned for inventory assignment.
        /// </summary>
        private GridTemplate ItemPOCTL;
        private GridTemplate AvailInvCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid ItemPOGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid AvailInvGrid;
        public short Trucks { get; set; }
        public short InstallersPerDay { get; set; }
        public short InstallationDays { get; set; }

        #region "Grid/Calendar Events"

        /// <summary>
        /// Project selection changed event, gets called when the projects drop down is initialized
        /// and everytime the selected value changes.
        /// </summary>
        private async void cboProjectsDropDown_EditValueChanged(object sender, EventArgs e)
        {
            // The value is cast with as, so a cleared value or one of another type makes the
            // handler return early, and the previous currentProjectID stays in effect.
            var selProj = cboProjectsDropDown.EditValue as EMProject;
            if (selProj == null)
                return;
            var ProjID = selProj.ID;
            // This is stored before any await, so the order handler and the New button already see
            // the new project while the label is still loading.
            currentProjectID = ProjID;

            // The context covers only the label build and is disposed before the orders are
            // loaded.
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var projRepo = new EMProjectRepository(context);
                string projInfo = await projRepo.BuildProjectInfoLabel(currentProjectID);
                txtProjectInfo.Text = projInfo;
            }

            // Orders load after the label text is set. Choosing an order then raises
            // cboOrder_EditValueChanged, which depends on currentProjectID being set here.
            await GetOrdersForProject();
        }

        private async void cboOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (cboOrder.EditValue != null)
            {
                // curOrderId is kept so the inventory assignment buttons can use it later without
                // reading the combo again.
                curOrderId = (cboOrder.EditValue as EMOrder).ID;
                // Phases are filtered by project, install item and order together, so all three
                // ids must be current at this point.
                await LoadAvailablePhases(currentProjectID, CurrentInstID, curOrderId);
                using (var cnt = new EMDataContext())
                {
                    // This is only a read-only count, so tracking is turned off. The result
                    // decides whether custom invoice items can be added.
                    int customItemCount = await cnt.CustomInvoiceItems.AsNoTracking().CountAsync(c => c.OrderId == curOrderId);
                    if (customItemCount > 0)
                    {
                        // The first header button is the one that the CustomButtonClick handler
                        // identifies by the tag btnAddCustomItems. It is enabled for a count of 1
                        // or more and disabled for 0.
                        layoutGroupItemsToInstall.CustomHeaderButtons[0].Properties.Enabled = true;
                    }
                    else
                    {
                        layoutGroupItemsToInstall.CustomHeaderButtons[0].Properties.Enabled = false;
                    }
                }
            }
            else
            {
                // Clearing the order resets only the id. The phases already loaded and the button
                // state stay as they were.
                curOrderId = 0;
            }
        }

        private void cboType_EditValueChanged(object sender, EventArgs e)
        {
            // An empty type text skips the lookup, so the two colour editors keep whatever they
            // showed before.
            if (!string.IsNullOrEmpty(cboType.Text))
            {
                var mCon = new SqlConnection(Globals.ConnectionString);
                var mCom = new SqlCommand("", mCon);
                mCon.Open();

                // Looks up the legend colours by implementation type. The division handler writes
                // the same two editors, so whichever of the two combos changed last decides the
                // colours.
                mCom.CommandText = "Select BackColor, ForeColor from projectimplementationlegend where implementationType = @implementationType";
                mCom.Parameters.AddWithValue("@implementationType", cboType.Text);

                // SingleRow means only the first matching legend row is read, even if several rows
                // share the type.
                var dr = mCom.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    // Each colour is copied on its own and only when it is not null. A row with a
                    // BackColor but a null ForeColor changes only the background editor.
                    if ((dr["BackColor"] != DBNull.Value))
                    {
                        cpeBackColor.Text = dr["BackColor"].ToString();
                    }
                    if (((object)dr["ForeColor"] is DBNull) == false)
                    {
                        cpeTextColor.Text = dr["ForeColor"].ToString();
                    }
                }
                dr.Close();
                mCon.Close();
            }
        }

        private void cboDivision_EditValueChanged(object sender, EventArgs e)
        {
            // Both a value and a non-empty display text are needed, because the query matches on
            // the text while the value only gates the lookup.
            if ((cboDivision.EditValue != null) && !string.IsNullOrEmpty(cboDivision.Text))
            {
                using (var mCon = new SqlConnection(Globals.ConnectionString))
                {
                    using (var mCom = new SqlCommand())
                    {
                        mCom.Connection = mCon;
                        mCon.Open();
                        // A division name alone is not enough: the legend row must also belong to
                        // this control's corporate division.
                        mCom.CommandText = "Select BackColor, ForeColor from projectimplementationlegend where division = @division and CorporateDivisionID = @corpDivId";
                        mCom.Parameters.AddWithValue("@division", cboDivision.Text);
                        mCom.Parameters.AddWithValue("@corpDivId", corpDivId);
                        var dr = mCom.ExecuteReader(CommandBehavior.SingleRow);
                        if (dr.Read())
                        {
                            if ((dr["BackColor"] != DBNull.Value))
                            {
                                cpeBackColor.Text = dr["BackColor"].ToString();
                            }
                            if (((object)dr["ForeColor"] is DBNull) == false)
                            {
                                cpeTextColor.Text = dr["ForeColor"].ToString();
                            }
                        }
                    }
                }
            }
        }

        private async void cboInstallerDivisions_EditValueChanged(object sender, EventArgs e)
        {
            // Installers are reloaded only when an installer division and a start time are both
            // present. Otherwise the list is left unchanged.
            if (!string.IsNullOrEmpty(cboInstallerDivisions.EditValue?.ToString()) && teStart.EditValue != null)
            {
                await LoadAvailableInstallers();
            }
        }

        /// <summary>
        /// Records each user check or uncheck in checkedSubIds, so the choice survives when the
        /// list items are rebuilt and listAvailSubs_ResetItemsCheck restores them.
        /// </summary>
        private void listAvailSubs_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Ignore checks while we're programmatically restoring state.
            if (resettingSubChecks)
                return;

            // If the item value is a resource id, track its check state.
            object itemValue = listAvailSubs.GetItemValue(e.Index);
            // Only items whose value is an int resource id are tracked. Other items do not affect
            // the set.
            if (itemValue is int resId)
            {
                if (e.State == CheckState.Checked)
                    checkedSubIds.Add(resId);
                else
                    checkedSubIds.Remove(resId);
            }
        }

        /// <summary>
        /// Rebuilds every item's check state from checkedSubIds, so the list shows exactly the
        /// tracked ids.
        /// </summary>
        private void listAvailSubs_ResetItemsCheck(object sender, EventArgs e)
        {
            // SetItemChecked raises ItemCheck. Without this flag, each restore step would add or
            // remove ids in the very set it is reading from.
            resettingSubChecks = true;
            try
            {
                // Restore each item's check state from the tracked ids.
                for (int i = 0; i < listAvailSubs.ItemCount; i++)
                {
                    object itemValue = listAvailSubs.GetItemValue(i);
                    if (itemValue is int resId)
                    {
                        bool shouldCheck = checkedSubIds.Contains(resId);
                        listAvailSubs.SetItemChecked(i, shouldCheck);
                    }
                    else
                    {
                        // Items without an id stay unchecked.
                        listAvailSubs.SetItemChecked(i, false);
                    }
                }
            }
            finally
            {
                // Clearing the flag in finally means that an exception while restoring does not
                // leave later user checks ignored.
                resettingSubChecks = false;
            }
        }

        /// <summary>
        /// The date and time editors for each end all feed one shared handler, so changing either
        /// part of the start or end is handled the same way.
        /// </summary>
        private void dtStart_EditValueChanged(object sender, EventArgs e)
        {
            StartDateTimeChanged();
        }

        private void dtEnd_EditValueChanged(object sender, EventArgs e)
        {
            EndDateTimeChanged();
        }

        private void teStart_EditValueChanged(object sender, EventArgs e)
        {
            StartDateTimeChanged();
        }

        private void teEnd_EditValueChanged(object sender, EventArgs e)
        {
            EndDateTimeChanged();
        }

        /// <summary>
        /// Switching the toggle reloads the acknowledgement and PO list, which then reflects the
        /// toggle's new value.
        /// </summary>
        private async void togglePOAcks_EditValueChanged(object sender, EventArgs e)
        {
            await LoadAcksandPOs();
        }

        private void chkOnePerDay_CheckedChanged(object sender, EventArgs e)
        {
            // The skip-days and skip-weekends options are shown and enabled only while one-per-day
            // scheduling is checked. Otherwise they are hidden and disabled.
            if (chkOnePerDay.CheckState == CheckState.Checked)
            {
                layoutItemSkipDays.Visibility = LayoutVisibility.Always;
                layoutItemSkipWeekends.Visibility = LayoutVisibility.Always;
                chkSkipWeekends.Enabled = true;
                cboSkipDays.Enabled = true;
            }
            else
            {
                layoutItemSkipDays.Visibility = LayoutVisibility.Never;
                layoutItemSkipWeekends.Visibility = LayoutVisibility.Never;
                chkSkipWeekends.Enabled = false;
                cboSkipDays.Enabled = false;
            }
        }

        private void chkUpdateAllExisting_CheckedChanged(object sender, EventArgs e)
        {
            // The current item joins or leaves MultiDaySaveIDs. That list then decides which
            // install items receive inventory and which are passed to the subcontractor window.
            if (chkUpdateAllExisting.Checked)
            {
                MultiDaySaveIDs.Add(CurrentInstID);
            }
            else
            {
                MultiDaySaveIDs.Remove(CurrentInstID);
            }
        }

        /// <summary>
        /// Allows user to drag and drop a project from the install tree to the project information text box.
        /// Will change the currently loaded project. If an Installation event has been selected, will ask for confirmation that changes
        /// will affect the selected install item.
        /// </summary>
        private async void txtProjectInfo_DragDrop(object sender, DragEventArgs e)
        {
            // An item without an id has nothing to overwrite, so the project is switched without
            // asking for confirmation and without reloading the calendar.
            if (CurrentInstID == 0)
            {
                // Two drag formats are accepted: a tree selection collection of nodes, or the
                // shared Functions.RecordArray when the current drag type is Project.
                if (e.Data.GetDataPresent(typeof(SelectedNodesCollection)))
                {
                    var DroppedNodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                    foreach (var DroppedNode in DroppedNodes)
                    {
                        // The check is an exact type comparison, so only plain ProjectNode nodes
                        // count. The break means the first matching node wins.
                        if ((DroppedNode).GetType() == typeof(ProjectNode))
                        {
                            var cNode = ((ProjectNode)DroppedNode);
                            // The node's Tag holds the project id.
                            currentProjectID = Convert.ToInt32(cNode.Tag);
                            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                EMProjectRepository projRepo = new EMProjectRepository(context);
                                EMProject proj = await projRepo.GetProjectIDAndNameAsync(currentProjectID);
                                // Setting EditValue raises cboProjectsDropDown_EditValueChanged,
                                // which refreshes the project label and the orders.
                                cboProjectsDropDown.EditValue = proj;
                            }
                            break;
                        }
                    }
                }
                else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()) && Functions.PublicDragType == DragRecordType.Project)
                {
                    var list = (IDictionaryEnumerator)Functions.RecordArray.GetEnumerator();

                    // There is no break here, so every key is applied in turn and the last one
                    // stays selected. For keys 12 and 40, project 40 ends up chosen.
                    while (list.MoveNext())
                    {
                        currentProjectID = Convert.ToInt32(list.Key);
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMProjectRepository projRepo = new EMProjectRepository(context);
                            EMProject proj = await projRepo.GetProjectIDAndNameAsync(currentProjectID);
                            cboProjectsDropDown.EditValue = proj;
                        }
                    }
                }
            }
            else
            {
                // For a saved item the user must confirm the change. Answering No leaves both the
                // project and the calendar untouched.
                if (XtraMessageBox.Show("This item is already attached to a different project, are you sure you want to change the project implementation for this item?", "Confirm Project Change", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (e.Data.GetDataPresent(typeof(SelectedNodesCollection)))
                    {
                        var DroppedNodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
                        foreach (var DroppedNode in DroppedNodes)
                        {
                            if ((DroppedNode).GetType() == typeof(ProjectNode))
                            {
                                var cNode = ((ProjectNode)DroppedNode);
                                currentProjectID = Convert.ToInt32(cNode.Tag);
                                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                                {
                                    EMProjectRepository projRepo = new EMProjectRepository(context);
                                    EMProject proj = await projRepo.GetProjectIDAndNameAsync(currentProjectID);
                                    cboProjectsDropDown.EditValue = proj;
                                }
                                break;
                            }
                        }
                    }
                    else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()) && Functions.PublicDragType == DragRecordType.Project)
                    {
                        var list = (IDictionaryEnumerator)Functions.RecordArray.GetEnumerator();

                        while (list.MoveNext())
                        {
                            currentProjectID = Convert.ToInt32(list.Key);
                            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                EMProjectRepository projRepo = new EMProjectRepository(context);
                                EMProject proj = await projRepo.GetProjectIDAndNameAsync(currentProjectID);
                                cboProjectsDropDown.EditValue = proj;
                            }
                        }
                    }

                    // After a confirmed drop, the calendar reloads this item using its id and
                    // appointment. This happens even if neither drag format matched.
                    await inst.LoadSingle(0, CurrentInstID, RealAppt);
                }
            }
        }

        #endregion

        #region "Form Events"

        /// <summary>
        /// Opens up a new install item calendar form for the current project view on the calendar.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Opens another instance of this control in its own tool window, carrying over this
            // one's division, project, calendar and original event values.
            ctlNewInstallItem frmDet3 = new ctlNewInstallItem(corpDivId, 0, currentProjectID, null, inst, OrigInstEvent);
            subs.AddDXToolWindow(frmDet3, string.Format("New Install Item for Project: {0}", currentProjectID));
        }

        private void btnPrintInstallers_Click(object sender, EventArgs e)
        {
            // If the grid's data source is missing or not a list of installers, the print form
            // gets an empty list instead of null.
            List<EMProjectInstaller> instsOnJob = (gridAvailableInstallers.DataSource as IEnumerable<EMProjectInstaller>)?.ToList() ?? new List<EMProjectInstaller>();
            // The print date is taken from dtStart. A null value converts to DateTime.MinValue.
            PrintInstallers frmPrint = new PrintInstallers(Convert.ToDateTime(dtStart.EditValue), instsOnJob);
            subs.AddDXToolWindow(frmPrint, "Print Installers");
        }

        private void btnAddAllInstallers_Click(object sender, EventArgs e)
        {
            // Selects every row and reuses the Add Selected button's handler. An empty grid leaves
            // nothing selected, so no click is sent.
            viewAvailableInstallers.SelectAll();
            if (viewAvailableInstallers.SelectedRowsCount > 0)
            {
                btnAddSelectedInstallers.PerformClick();
            }
        }

        private void btnRateInstallers_Click(object sender, EventArgs e)
        {
            // The row count only tells whether the grid has rows. Only the selected rows are
            // rated, so when nothing is selected an empty list is sent to the ratings window.
            if (viewScheduledInstallers.RowCount > 0)
            {
                List<EMProjectInstaller> rateInstallers = new List<EMProjectInstaller>();
                foreach (var row in viewScheduledInstallers.GetSelectedRows())
                {
                    // This local inst is the grid row, not the calendar field of the same name.
                    var inst = viewScheduledInstallers.GetRow(row) as EMProjectInstaller;
                    if (inst != null)
                    {
                        rateInstallers.Add(inst);
                    }
                }
                InstallerRatings frm = new InstallerRatings(rateInstallers, "Installers", corpDivId);
                subs.AddDXToolWindow(frm, "Installer Ratings");
            }
            else
            {
                XtraMessageBox.Show("No installers are selected to this job to rate.");
            }


        }

        private void btnCreatePayroll_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the time clock record is inserted, and the default
            // cursor is restored after the call returns.
            this.Cursor = Cursors.WaitCursor;
            InsertNormalTimeClockRecord();
            this.Cursor = Cursors.Default;
        }

        private void btnAddSubcontractor_Click(object sender, EventArgs e)
        {
            // An item without an id is saved first through the Save button. CurrentInstID is read
            // again afterwards for the window's Tag.
            if (CurrentInstID == 0)
            {
                btnSave.PerformClick();
            }
            SubcontractorAssignment frmDet3;
            // The start combines the date part of dtStart with the time of day parsed from the
            // teStart text. For example, a 08:30 entry gives that date at 08:30. The text must
            // parse, or DateTime.Parse throws.
            var start = Convert.ToDateTime((dtStart.EditValue)).Date.Add(DateTime.Parse(teStart.Text).TimeOfDay);
            var end = Convert.ToDateTime((dtEnd.EditValue)).Date.Add(DateTime.Parse(teEnd.Text).TimeOfDay);
            frmDet3 = new SubcontractorAssignment(start, end, corpDivId, inst as InstallCalendarv7, RealAppt);
            frmDet3.frmDet3 = this;
            frmDet3.Tag = CurrentInstID;
            // The multi-day ids are passed on when the list is not empty and the update-all option
            // is either hidden, or visible and checked. If it is visible but unchecked, the window
            // gets no list.
            if (MultiDaySaveIDs is object && MultiDaySaveIDs.Count > 0)
            {
                if (layoutItemUpdateAllExisting.Visibility == LayoutVisibility.Always)
                {
                    if (chkUpdateAllExisting.Checked)
                    {
                        frmDet3.multiDaySaveIds = MultiDaySaveIDs;
                    }
                }
                else
                {
                    frmDet3.multiDaySaveIds = MultiDaySaveIDs;
                }
            }
            subs.AddDXToolWindow(frmDet3, "Add/Edit Subcontractor");
        }

        private async void btnAssignSelectedInventory_Click(object sender, EventArgs e)
        {
            var dCon = new SqlConnection(Globals.ConnectionString);
            var dCom = new SqlCommand("", dCon);
            dCon.Open();

            ArrayList MultipleDayIDs;
            // Unlike the subcontractor button, this uses the multi-day list only when the
            // update-all option is visible and checked. In every other case only the current item
            // receives parts.
            if (layoutItemUpdateAllExisting.Visibility == LayoutVisibility.Always && chkUpdateAllExisting.Checked)
            {
                MultipleDayIDs = MultiDaySaveIDs;
            }
            else
            {
                MultipleDayIDs = new ArrayList() { CurrentInstID };
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AvailInvGrid.Selected.Rows)
            {
                // Rows with nothing left to assign are skipped. Each remaining row is applied to
                // every target id, so 2 rows over 3 days makes 6 stored procedure calls.
                if (Convert.ToInt32(r.Cells["NotYetAssigned"].Value) > 0)
                {
                    foreach (object id in MultipleDayIDs)
                    {
                        dCom.CommandText = "EXEC AddInvPartsToInstallItem @InstallItemID, @OrderID, @PartID, @Quantity, @UserID";
                        // The one command is reused for every call, so its parameters are cleared
                        // before each set is added.
                        dCom.Parameters.Clear();
                        dCom.Parameters.AddWithValue("@InstallItemID", id);
                        dCom.Parameters.AddWithValue("@OrderID", curOrderId);
                        dCom.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                        dCom.Parameters.AddWithValue("@Quantity", r.Cells["NotYetAssigned"].Value);
                        dCom.Parameters.AddWithValue("@UserID", Globals.LoggedInUser.ID);
                        dCom.ExecuteNonQuery();
                    }
                }
            }
            dCon.Close();
            // The available inventory is reloaded so that NotYetAssigned reflects what was just
            // assigned.
            await LoadAvailableInventoryItems();
        }

        private async void btnAssignAllInventory_Click(object sender, EventArgs e)
        {
            var dCon = new SqlConnection(Globals.ConnectionString);
            var dCom = new SqlCommand("", dCon);
            dCon.Open();

            ArrayList MultipleDayIDs;
            if (layoutItemUpdateAllExisting.Visibility == LayoutVisibility.Always && chkUpdateAllExisting.Checked)
            {
                MultipleDayIDs = MultiDaySaveIDs;
            }
            else
            {
                MultipleDayIDs = new ArrayList() { CurrentInstID };
            }
            // This walks every row in the grid, not just the selected ones. IsDataRow skips rows
            // that do not hold data, such as group-by rows.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in AvailInvGrid.Rows)
            {
                if (r.IsDataRow)
                {
                    if (Convert.ToInt32(r.Cells["NotYetAssigned"].Value) > 0)
                    {
                        foreach (object id in MultipleDayIDs)
                        {
                            dCom.CommandText = "EXEC AddInvPartsToInstallItem @InstallItemID, @OrderID, @PartID, @Quantity, @UserID";
                            dCom.Parameters.Clear();
                            dCom.Parameters.AddWithValue("@InstallItemID", id);
                            dCom.Parameters.AddWithValue("@OrderID", curOrderId);
                            dCom.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                            dCom.Parameters.AddWithValue("@Quantity", r.Cells["NotYetAssigned"].Value);
                            dCom.Parameters.AddWithValue("@UserID", Globals.LoggedInUser.ID);
                            dCom.ExecuteNonQuery();
                        }
                    }
                }
            }
            dCon.Close();
            await LoadAvailableInventoryItems();
        }

        private async void cboInstallItemTrucks_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Set and Clear buttons do anything. Any other button caption returns at
            // once.
            if (e.Button.Caption != "Set" && e.Button.Caption != "Clear")
                return;

            if (ItemPOGrid.Selected.Rows?.Count == 0)
            {
                XtraMessageBox.Show("You must select atleast one item in the grid.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A HashSet keeps each PO item id once, even if the same row id appears more than once
            // in the selection.
            HashSet<int> itemIds = new HashSet<int>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ItemPOGrid.Selected.Rows)
            {
                itemIds.Add(Convert.ToInt32(row.Cells["ImpPOItemID"].Value));
            }

            if (e.Button.Caption == "Set")
            {
                if (cboInstallItemTrucks.EditValue == null)
                {
                    XtraMessageBox.Show("You must select a truck from the drop down to assign to the selected items.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (XtraMessageBox.Show("Are you sure you'd like to assign the selected truck to the selected items?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
                // The truck is read only after the null check and the user's confirmation, and its
                // ID is assigned to every selected item.
                var truck = cboInstallItemTrucks.EditValue as EMCompanyAsset;

                using (EMDataContext context = new EMDataContext())
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                    await instRepo.AssignTruckToInstallItemsAsync(itemIds, truck.ID);
                }
            }
            else if (e.Button.Caption == "Clear")
            {
                if (XtraMessageBox.Show("Are you sure you would like to clear the truck on the selected item(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                using (EMDataContext context = new EMDataContext())
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                    // Passing null as the truck removes the truck from the selected items.
                    await instRepo.AssignTruckToInstallItemsAsync(itemIds, null);
                }
            }

            // The PO grid is reloaded after either action, so the truck column shows the change.
            await LoadInstallPOs();
        }

        private async void layoutGroupItemsToInstall_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button is identified by its tag rather than its caption or position.
            if (e.Button.Properties.Tag?.ToString() == "btnAddCustomItems")
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMOrder order = cboOrder.EditValue as EMOrder;

                    if (order == null)
                    {
                        XtraMessageBox.Show("You can only add Custom Invoice Items if an Order has been selected.", "No Order Selected");
                        return;
                    }
                    EMProjectInstallationRepository installRepo = new EMProjectInstallationRepository(context);
                    // Creates install item entries for this item from the selected order's custom
                    // invoice items. The PO list is then reloaded to show them.
                    await installRepo.InsertInstallItemsFromCustomInvoiceItems(CurrentInstID, order.ID, 0);
                }
                await LoadInstallPOs();
            }
        }

        #endregion
    }
}
