/*
 * Code-behind handlers for an installation-item editor control. They remove parts, subcontractors
 * and crew members from the item, assign available inventory to it, open installer details for
 * editing, save checkbox edits, and load the project's orders. Most handlers run raw SQL text or
 * stored procedure calls through subs.PerformUpdateQry, or through a SqlConnection they open
 * themselves. They share the control's fields CurrentInstID, curOrderId, currentProjectID and
 * MultiDaySaveIDs. When the update-all-existing checkbox is on, the inventory and crew handlers
 * repeat their work for every installation ID in MultiDaySaveIDs. Dispose also deletes
 * ImplementationParts rows whose installation ID is 0.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handles Delete on the PO parts grid. After the user confirms, it deletes the selected
        /// rows' ImplementationParts records and frees any inventory stock that was reserved for
        /// this installation. It then drops those rows from the grid. The loading panel is hidden
        /// in the finally block, so it is cleared even when a query throws.
        /// </summary>
        private void ItemPOGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && ItemPOGrid.Selected.Rows.Count > 0)
            {
                if (DialogResult.Yes == XtraMessageBox.Show("Are you sure you want to remove the selected part(s) from this installation item?", "Confirm Removal", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    loadingPanel.Visible = true;
                    try
                    {
                        // Both sets are filled from the selected rows and then joined into SQL IN
                        // lists. Being sets, they hold each ID only once.
                        var implPOitemIds = new HashSet<int>();
                        var affectedPartIds = new HashSet<int>();
                        var stockItemDeleteCmd = new SqlCommand();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ItemPOGrid.Selected.Rows)
                        {
                            // Non-data rows, such as group-by rows, are skipped before any cell is
                            // read.
                            if (!row.IsDataRow)
                            {
                                continue;
                            }
                            // The cast needs the cell to hold a boxed int. Every data row adds its
                            // ID here, including non-inventory rows that have no PartID.
                            implPOitemIds.Add((int)row.Cells["ImpPOItemID"].Value);
                            if (row.Cells["PartID"].Value == null || row.Cells["PartID"].Value == DBNull.Value)
                            {
                                continue;  //these are for non-inventory items
                            }
                            int partId = Convert.ToInt32(row.Cells["PartID"].Value ?? 0);
                            // A PartID of 0 is ignored, so only real inventory parts reach the
                            // stock update below.
                            if (partId != 0 && !affectedPartIds.Contains(partId)) affectedPartIds.Add(partId);
                        }
                        // Example: selected rows with ImpPOItemID 12 and 15 produce "IN (12,15)".
                        stockItemDeleteCmd.CommandText = $"Delete from ImplementationParts where ImpPOItemID IN ({string.Join(",", implPOitemIds).TrimEnd(',')})";
                        subs.PerformUpdateQry(stockItemDeleteCmd);
                        // Stock items are released only when at least one selected row carried a
                        // nonzero PartID. Otherwise the empty list would give an empty IN clause.
                        if (affectedPartIds.Any())
                        {
                            // The same command object is reused with new text. Example: with
                            // CurrentInstID 40 and parts 7 and 9, stock rows tied to installation
                            // 40 for those parts get a null ProjectInstallationID. Stock of the
                            // same parts on other installations is not touched.
                            stockItemDeleteCmd.CommandText = $"UPDATE InventoryStockItems SET ProjectInstallationID = Null WHERE ProjectInstallationID = {CurrentInstID} AND PartID IN ({string.Join(",", affectedPartIds).TrimEnd(',')})";
                            subs.PerformUpdateQry(stockItemDeleteCmd);
                        }
                        // Passing false removes the rows without a second grid prompt, because the
                        // user already confirmed above. This runs only after both queries have
                        // returned.
                        ItemPOGrid.DeleteSelectedRows(false);
                    }
                    finally
                    {
                        loadingPanel.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handles Delete on the scheduled subcontractor view. Each selected row's outsource record
        /// is removed through the DeleteOutsource procedure. The subcontractor's company is added
        /// to the list bound to listAvailSubs, so it shows as available again.
        /// </summary>
        private void gridScheduledSubcontractors_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    {
                        if (XtraMessageBox.Show("Are you sure you want to delete the selected Subcontractors from this scheduled item?", "Remove Subcontractors?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var cmd = new SqlCommand();
                            int[] rowHandles = viewScheduledSubcontractors.GetSelectedRows();
                            var subNames = new List<EMCompany>();
                            // Each row handle gets its own DeleteOutsource call with that row's ID
                            // column. This happens even when the row is not an EMSubcontractor.
                            foreach (int row in rowHandles)
                            {
                                EMSubcontractor curInstaller = viewScheduledSubcontractors.GetRow(row) as EMSubcontractor;
                                if (curInstaller != null)
                                {
                                    // subNames is pointed at the list already bound to
                                    // listAvailSubs, so Add puts the company straight into that
                                    // list rather than into a new one.
                                    subNames = listAvailSubs.DataSource as List<EMCompany>;
                                    subNames.Add(curInstaller.SubContractor);
                                }
                                cmd.CommandText = string.Format("DeleteOutsource {0}", viewScheduledSubcontractors.GetRowCellValue(row, "ID"));
                                subs.PerformUpdateQry(cmd);
                            }
                            // The grid rows are removed and the lists refreshed only when at least
                            // one selected row was an EMSubcontractor. Otherwise subNames is still
                            // the empty list made above.
                            if (subNames.Any())
                            {
                                viewScheduledSubcontractors.DeleteSelectedRows();
                                listAvailSubs.DataSource = subNames;
                                listAvailSubs.Refresh();
                                viewScheduledInstallers.RefreshData();
                            }

                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs after a cell in the available inventory grid is committed. When the Assign cell
        /// changes, each selected row's part is added to the installation item, or to every linked
        /// day, through AddInvPartsToInstallItem. The grid is then reloaded.
        /// </summary>
        private async void AvailInvGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Assign")
            {
                // Assign is checked against NotYetAssigned on the edited row only. The loop below
                // then uses the typed Assign amount for the edited row and the full
                // NotYetAssigned value for any other selected row.
                if (Convert.ToInt32(e.Cell.Value) > Convert.ToInt32(e.Cell.Row.Cells["NotYetAssigned"].Value))
                {
                    XtraMessageBox.Show("You may not assign more than is available", "Invalid Quantity", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {

                    // This handler opens its own connection instead of using subs, and reuses one
                    // command for every procedure call below.
                    SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
                    SqlCommand dCom = new SqlCommand("", dCon);
                    dCon.Open();
                    ArrayList MultipleDayIDs;
                    // The linked-day IDs are used only when the update-all-existing layout item is
                    // visible and its checkbox is checked. In every other case just the current
                    // installation is updated.
                    if (layoutItemUpdateAllExisting.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && chkUpdateAllExisting.Checked == true)
                    {
                        MultipleDayIDs = MultiDaySaveIDs;
                    }
                    else
                        MultipleDayIDs = new ArrayList { CurrentInstID };
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AvailInvGrid.Selected.Rows)
                    {
                        // Rows with nothing left to assign are skipped, even if they are selected.
                        if (Convert.ToInt16(row.Cells["NotYetAssigned"].Value) > 0)
                        {
                            foreach (object id in MultipleDayIDs)
                            {
                                // The arguments are installation ID, order ID, PartID, quantity
                                // and user ID. Example: two selected rows and MultipleDayIDs {40,
                                // 41} make four calls. The edited row sends its typed Assign
                                // value, and the other row sends its whole NotYetAssigned amount.
                                dCom.CommandText = string.Format("AddInvPartsToInstallItem {0}, {1}, {2}, {3}, {4}", id, curOrderId, row.Cells["PartID"].Value, row == e.Cell.Row ? e.Cell.Value : row.Cells["NotYetAssigned"].Value, Globals.LoggedInUser.ID);
                                dCom.ExecuteNonQuery();
                            }

                        }
                    }
                    // The connection is closed before the reload, which reads through its own
                    // path.
                    dCon.Close();
                    await LoadAvailableInventoryItems();
                }
            }
        }

        /// <summary>
        /// Handles Delete on the scheduled crew view. Selected installers whose PayrollCreated is 0
        /// have their EmployeeTime entries and their installer row deleted, either on this item or
        /// on every linked day. A PayrollCreated of 1 shows a refusal message. Any other value
        /// skips the row silently.
        /// </summary>
        private async void viewScheduledInstallers_KeyDown(object sender, KeyEventArgs e)
        {
            if (viewScheduledInstallers.SelectedRowsCount == 0) return;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        string futureText = chkUpdateAllExisting.Checked ? " and all furture related items?" : "?";
                        if (XtraMessageBox.Show("Are you sure you want to delete the selected crew members from this scheduled item" + futureText, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var cmd = new SqlCommand();
                            // The multi-day path is taken only when the checkbox is on and at
                            // least one linked ID exists. With the box on but no linked IDs, the
                            // single-item path below runs.
                            if (chkUpdateAllExisting.Checked && MultiDaySaveIDs.Count > 0)
                            {
                                // The outer loop walks the linked installation IDs. The selected
                                // rows are reread on each pass, so every installer is handled once
                                // per linked day.
                                for (short i = 0; i <= (MultiDaySaveIDs.Count - 1); i++)
                                {
                                    {
                                        int[] rowHandles = viewScheduledInstallers.GetSelectedRows();
                                        foreach (int row in rowHandles)
                                        {
                                            EMProjectInstaller curInstaller = viewScheduledInstallers.GetRow(row) as EMProjectInstaller;
                                            if (curInstaller != null && (int?)curInstaller.PayrollCreated == 0)
                                            {
                                                // On the first pass the current installation is
                                                // cleared as well. It is done only once because it
                                                // does not depend on i.
                                                if (i == 0)
                                                {
                                                    // EmployeeTime is matched through
                                                    // ProjectInstallationInstallers, so the time
                                                    // entries are deleted before that row is removed.
                                                    cmd.CommandText = string.Format("DELETE FROM EmployeeTime WHERE TimeCLockID = (SELECT TimeClockID From ProjectInstallationInstallers WHERE ProjectInstallationID = {0} and installer = '{1}')",
                                                                                        CurrentInstID, curInstaller.Installer.ToString().Replace("'", "''"));
                                                    subs.PerformUpdateQry(cmd);
                                                    cmd.CommandText = string.Format("Delete from ProjectInstallationInstallers where ProjectInstallationID = {0} and installer = '{1}'",
                                                                                        CurrentInstID, curInstaller.Installer.ToString().Replace("'", "''"));
                                                    subs.PerformUpdateQry(cmd);
                                                }
                                                // Linked days are matched by installer name, with
                                                // single quotes doubled, rather than by record ID,
                                                // because the selected row's ID belongs to the
                                                // current item only.
                                                cmd.CommandText = string.Format("DELETE FROM EmployeeTime WHERE TimeCLockID = (SELECT TimeClockID From ProjectInstallationInstallers WHERE ProjectInstallationID = {0} and installer = '{1}')",
                                                                                    MultiDaySaveIDs[i], curInstaller.Installer.ToString().Replace("'", "''"));
                                                subs.PerformUpdateQry(cmd);
                                                cmd.CommandText = string.Format("Delete from ProjectInstallationInstallers where ProjectInstallationID = {0} and installer = '{1}'",
                                                                                    MultiDaySaveIDs[i], curInstaller.Installer.ToString().Replace("'", "''"));
                                                subs.PerformUpdateQry(cmd);
                                            }
                                            else if (curInstaller != null && (int?)curInstaller.PayrollCreated == 1)
                                            {
                                                // In this path the refusal appears once per linked
                                                // day. Example: three linked IDs and one
                                                // payroll-locked installer show the message three
                                                // times.
                                                XtraMessageBox.Show("You may not delete " + curInstaller.Installer + " because payroll records have already been created.");
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                int[] rowHandles = viewScheduledInstallers.GetSelectedRows();
                                foreach (int row in rowHandles)
                                {
                                    EMProjectInstaller curInstaller = viewScheduledInstallers.GetRow(row) as EMProjectInstaller; 
                                    if (curInstaller != null && (int?)curInstaller.PayrollCreated == 0)
                                    {
                                        // The time entries are deleted first, because their
                                        // subquery finds the TimeClockID through the
                                        // ProjectInstallationInstallers row that DeleteInstaller
                                        // removes next.
                                        cmd.CommandText = string.Format("DELETE FROM EmployeeTime WHERE TimeCLockID = (SELECT TimeClockID From ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = {0})", curInstaller.ID);
                                        subs.PerformUpdateQry(cmd);
                                        cmd.CommandText = string.Format("DeleteInstaller {0}", curInstaller.ID);
                                        subs.PerformUpdateQry(cmd);
                                    }
                                    else if (curInstaller != null && (int?)curInstaller.PayrollCreated == 1)
                                    {
                                        XtraMessageBox.Show("You may not remove " + curInstaller.Installer + " from this install item because payroll records have already been created.");
                                    }
                                }
                            }

                            // Both crew lists are reloaded after the deletes, including when some
                            // rows were refused.
                            await LoadAvailableInstallers();
                            await LoadAssignedInstallers(0);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the details editor for the focused installer in a tool window. It does nothing on
        /// a group row or an empty focus, and refuses when payroll has already been created.
        /// </summary>
        private void viewScheduledInstallers_DoubleClick(object sender, EventArgs e)
        {
            if (viewScheduledInstallers.GetFocusedRow() == null || viewScheduledInstallers.IsGroupRow(viewScheduledInstallers.FocusedRowHandle))
                return;
            EMProjectInstaller curInstaller = viewScheduledInstallers.GetRow(viewScheduledInstallers.FocusedRowHandle) as EMProjectInstaller;
            if (curInstaller == null)
                return;
            ctlInstallationProduct newIns;
            if ((int?)((EMProjectInstaller)curInstaller).PayrollCreated == 1)
            {
                XtraMessageBox.Show("You may not edit this record because payroll records have already been created." + Environment.NewLine +
                "If you need to change the values, please delete the item from the grid and re-add with the new values." + Environment.NewLine +
                "This will delete the corresponding payroll records");
            }
            else
            {
                // The date part comes from the date editor and the time of day is parsed from the
                // time box's text. For example, a start time of "8:30 AM" gives the chosen date at
                // 08:30. Text that DateTime.Parse cannot read throws here.
                DateTime start = Convert.ToDateTime(dtStart.EditValue).Date.Add(DateTime.Parse(teStart.Text).TimeOfDay);
                DateTime end = Convert.ToDateTime(dtEnd.EditValue).Date.Add(DateTime.Parse(teEnd.Text).TimeOfDay);
                // The editor is built with this control's current start, end, division and
                // installation values, plus a one-item list holding just this installer.
                newIns = new ctlInstallationProduct(start, end, corpDivId, inst, RealAppt, new List<EMProjectInstaller> { curInstaller });
                newIns.Dock = DockStyle.Fill;
                newIns.ProjectInstallationInstallerID = ((EMObject)curInstaller).ID;
                newIns.frmDet3 = this;
                newIns.Tag = (object)CurrentInstID;
                // TrimEnd strips trailing spaces so the values match the combo box items. A null
                // value stays null through the ?. operator.
                newIns.cboPay.EditValue = curInstaller.PaySchedule?.TrimEnd();
                newIns.cboInstalling.EditValue = curInstaller.Installing?.TrimEnd();
                newIns.dtStartDate.EditValue = Convert.ToDateTime(((EMProjectInstaller)curInstaller).StartTime).ToShortDateString();
                newIns.dtEndDate.EditValue = Convert.ToDateTime(((EMProjectInstaller)curInstaller).EndTime).ToShortDateString();
                newIns.teStartTime.EditValue = Convert.ToDateTime(((EMProjectInstaller)curInstaller).StartTime).ToShortTimeString();
                newIns.teEndTime.EditValue = Convert.ToDateTime(((EMProjectInstaller)curInstaller).EndTime).ToShortTimeString();
                newIns.txtTravelTime.Text = ((EMProjectInstaller)curInstaller).TravelTime?.ToString();
                // LoadExistingItem is called only after every field above has been filled from the
                // installer record.
                newIns.LoadExistingItem();
                subs.AddDXToolWindow(newIns, "Installer Details", null);
            }
        }

        /// <summary>
        /// Saves a crew-grid edit straight to the database. For the Confirmed and Payroll Created
        /// columns, the edited value is copied onto the bound EMProjectInstaller first. For any
        /// other column, the object is saved as it stands.
        /// </summary>
        private async void viewScheduledInstallers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //here we will just update what was changed
            EMProjectInstaller curInstaller = viewScheduledInstallers.GetRow(e.RowHandle) as EMProjectInstaller;
            if (curInstaller != null)
            {
                switch (e.Column.FieldName)
                {
                    case "Confirmed":
                        curInstaller.Confirmed = Convert.ToInt16(e.Value);
                        break;
                    case "Payroll Created":
                        curInstaller.PayrollCreated = Convert.ToInt16(e.Value);
                        break;
                }
                // A new data context is created for each edit and disposed once the update has
                // been awaited.
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var instRepo = new EMProjectInstallationRepository(context);
                    await instRepo.UpdateExistingInstallerOnItem(curInstaller);
                }
            }
        }




        /// <summary>
        /// Opens the PO item picker for the current installation, project and order in a tool
        /// window.
        /// </summary>
        private void btnAddFromPOs_Click(object sender, EventArgs e)
        {
            var implCO = new ChoozeItemsForInstall(CurrentInstID, currentProjectID, curOrderId);
            subs.AddDXToolWindow(implCO, "Add Items To Installation Item", null);
        }

        /// <summary>
        /// Disposes the designer components, then deletes ImplementationParts rows whose
        /// installation ID is 0. The delete runs whatever the disposing flag is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                //Delete any temp created installations we made to allow for references
                SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
                SqlCommand dCom = new SqlCommand("", dCon);
                dCon.Open();

                dCom.CommandText = "Delete from ImplementationParts where ProjectInstallationID = 0";

                dCom.ExecuteNonQuery();
                dCon.Close();

            }
            finally
            {
                // base.Dispose sits in finally, so the base control is still disposed when the
                // connection or the delete throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Fills the order dropdown for a positive project ID, showing only the Name column with ID
        /// as the value. It then preselects the first order or creates a base order when the
        /// project has none. With a project ID of 0 or less, nothing is loaded.
        /// </summary>
        private async Task LoadCurrentProject()
        {
            if (currentProjectID > 0)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {

                    List<EMOrder> Orders;
                    var orderRepo = new EMOrderRepository(context);
                    Orders = await orderRepo.GetForProjectDropDown(currentProjectID);
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo[] tCols = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") };

                    subs.LoadDevExpressDropDown(cboOrder, Orders, tCols, "ID", "Name");

                    // The order list is loaded only when the project ID is positive. An existing
                    // order is preselected only when the box is empty, no order ID is held and at
                    // least one order exists. The first order in the list is then selected.
                    if (cboOrder.EditValue == null && curOrderId == 0 && Orders?.Count > 0) cboOrder.EditValue = Orders.FirstOrDefault();
                    // When the project has no orders, a base order is created and selected. This
                    // gives the installation an order to attach to even though the user never
                    // picks one.
                    if (Orders.Count == 0)
                    {

                        //create the base order IF none exist...no user visibility (order may be associated
                        //with PO but also not needed for installation to occur). Added here to standardize things...
                        EMOrder order = await orderRepo.CreateBaseOrder(currentProjectID);
                        cboOrder.EditValue = order;
                    }

                }
            }

        }
    }
}
