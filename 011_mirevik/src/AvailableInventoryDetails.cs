/*
 * Shows one warehouse's stock rows in a multi-select grid and runs bulk stock actions on the
 * selected rows. The ribbon's radio-style filter items only record a filter name in
 * _checkedFilter. LoadInventoryDetails runs the matching repository query, binds the result, and
 * records the name in _loadedFilter, which decides whether Clear Reservation is enabled. Allocate
 * and Transfer open flyout panels whose confirm buttons check the input and ask for confirmation.
 * Lost, Clear Reservation and Issue follow the same steps. Every action takes stock IDs from the
 * selected rows, calls the repository inside a short-lived EMDataContext, then reloads the grid so
 * it matches the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    /// <summary>
    /// The "Bulk Edit Items" control. Lists the stock items of a warehouse with one-or-many row
    /// selection and a ribbon-driven filter, and lets the user perform bulk actions on the
    /// selection:
    ///   - <b>Allocate</b> - opens a flyout panel where the target project and
    ///     customer order are chosen, then allocates the selected parts to that order.
    ///   - <b>Transfer</b> - opens a flyout panel where the destination warehouse
    ///     is chosen, then transfers the selected parts to that warehouse.
    ///   - <b>Lost</b>     - marks the selected parts as lost/stolen.
    ///   - <b>Clear Reservation</b> - clears the reservation on the selected parts (available
    ///     from the Reserved filter).
    ///   - <b>Issue Inventory</b> - issues the selected allocated parts to their orders.
    /// </summary>
    public partial class AvailableInventoryDetails : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// Zero means no warehouse. The grid is cleared instead of queried.
        /// </summary>
        private int     _warehouseID;
        /// <summary>
        /// Holds the Tag of the ticked ribbon filter item. It starts as "Available" to match
        /// chkFilterAvailable, which is checked by default in the designer.
        /// </summary>
        private string  _checkedFilter = "Available";
        /// <summary>
        /// Holds the filter the bound rows were actually loaded with. It differs from
        /// _checkedFilter after the user ticks another filter but has not pressed Run yet.
        /// </summary>
        private string  _loadedFilter;

        public AvailableInventoryDetails(int warehouseID)
        {
            // The designer controls must exist before SetupGrid touches viewInventoryDetails.
            InitializeComponent();
            _warehouseID = warehouseID;
            SetupGrid();
        }

        /// <summary>
        /// Sets the warehouse whose inventory details are displayed. Passing null clears the grid.
        /// </summary>
        public async Task SetWarehouseAsync(EMInventoryWarehouse warehouse)
        {
            // Any open Allocate or Transfer panel is closed when the warehouse changes, before the
            // grid is reloaded.
            HideFlyouts();
            // A null warehouse maps to ID 0, which the next check treats as "nothing to show".
            _warehouseID = warehouse?.ID ?? 0;

            if (_warehouseID == 0)
            {
                gridInventoryDetails.DataSource = null;
                return;
            }

            // Exceptions from the query are not caught here and reach the caller.
            await LoadInventoryDetails();
        }

        private async void AvailableInventoryDetails_Load(object sender, EventArgs e)
        {
            // The flyouts are anchored to the ribbon, so offsetting them by its height places them
            // just below it. The offset is set here because the ribbon's final height is only
            // known once the control has loaded.
            pnlFlyoutAllocate.Options.VertIndent = rbnBulkEdit.Height;
            pnlFlyoutTransfer.Options.VertIndent = rbnBulkEdit.Height;

            try
            {
                // The three loads run at the same time, and each opens its own data context.
                // Awaiting WhenAll rethrows the first failure, so at most one error message is
                // shown even if several loads fail.
                await Task.WhenAll(LoadDestWarehousesAsync(), LoadProjects(), LoadInventoryDetails());
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void SetupGrid()
        {
            // Multi-select lets GetSelectedRows return several handles for the bulk actions.
            // Read-only cells keep the grid a pure selection list.
            viewInventoryDetails.OptionsSelection.MultiSelect = true;
            viewInventoryDetails.OptionsBehavior.Editable     = false;
        }

        private async Task LoadDestWarehousesAsync()
        {
            using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                EMInventoryRepository repo = new EMInventoryRepository(context);
                List<EMInventoryWarehouse> warehouses = await repo.GetWarehousesAsync();
                // Disabled warehouses are left out of the transfer targets. The current warehouse
                // can still appear and is rejected later in btnTransferConfirm_Click.
                List<EMInventoryWarehouse> enabled = warehouses.Where(w => w.Enabled).ToList();

                SetWarehouseColumns(cboDestWarehouse);
                cboDestWarehouse.Properties.DataSource    = enabled;
                cboDestWarehouse.Properties.ValueMember   = "ID";
                cboDestWarehouse.Properties.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// Loads the inventory grid for the current warehouse using the checked filter.
        /// </summary>
        private async Task LoadInventoryDetails()
        {
            // The same guard appears in SetWarehouseAsync because the Load handler and the
            // Run/Reload buttons also reach this method when the ID is 0.
            if (_warehouseID == 0)
            {
                gridInventoryDetails.DataSource = null;
                return;
            }

            // Both values are copied before the first await. A warehouse change or filter click
            // during the query then cannot alter which query runs or how its result is judged.
            int    requestedWarehouseId = _warehouseID;
            string filter               = _checkedFilter;

            viewInventoryDetails.LoadingPanelVisible = true;
            try
            {
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    EMInventoryRepository repo = new EMInventoryRepository(context);
                    object dataSource = null;
                    // The cases match the Tag strings of the ribbon filter items. Available and
                    // OnOrder use the same query with a different flag. A tag matching no case
                    // leaves dataSource null, which empties the grid.
                    switch (filter)
                    {
                        case "Available":
                            dataSource = await repo.GetAvailableInventoryDetailsAsync(requestedWarehouseId, false);
                            break;
                        case "OnOrder":
                            dataSource = await repo.GetAvailableInventoryDetailsAsync(requestedWarehouseId, true);
                            break;
                        case "Historical":
                            dataSource = await repo.GetHistoricalInventoryDetailsAsync(requestedWarehouseId);
                            break;
                        case "Warehousing":
                            dataSource = await repo.GetWarehousingInventoryDetailsAsync(requestedWarehouseId);
                            break;
                        case "Reserved":
                            dataSource = await repo.GetReservedInventoryDetailsAsync(requestedWarehouseId);
                            break;
                    }

                    // Ignore the result if the warehouse changed while the query was running.
                    if (requestedWarehouseId != _warehouseID)
                        return;

                    // Binding, hiding image columns, recording _loadedFilter and enabling Clear
                    // Reservation happen together. The button's state therefore always reflects
                    // the rows on screen.
                    gridInventoryDetails.DataSource = dataSource;
                    HideImageColumns();
                    _loadedFilter                = filter;
                    btnClearReservation.Enabled = _loadedFilter == "Reserved";
                }
            }
            finally
            {
                // The loading panel is hidden even when the query throws or the stale-result check
                // returns early.
                viewInventoryDetails.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Hides the image columns that the bound data may bring with it. It runs after each
        /// binding because the column set depends on which query produced the rows. Names with no
        /// matching column are skipped.
        /// </summary>
        private void HideImageColumns()
        {
            foreach (string name in new[] { "Picture", "BasePicture" })
            {
                GridColumn info = viewInventoryDetails.Columns[name];
                if (info != null) info.Visible = false;
            }
        }

        /// <summary>
        /// Loads the list of open projects into the "Project" look-up editor.
        /// </summary>
        private async Task LoadProjects()
        {
            // The old list is dropped before the query, so a failed load leaves the editor empty
            // rather than showing outdated projects.
            cboProject.Properties.DataSource = null;
            using (EMDataContext context = new EMDataContext())
            {
                EMInventoryRepository repo = new EMInventoryRepository(context);
                List<EMOrder> projects = await repo.GetOpenProjectsAsync();

                SetIdNameColumns(cboProject, "Project #", "Project Name");
                // Standard text editing with AutoSearch lets the user type to narrow a long
                // project list.
                cboProject.Properties.TextEditStyle = TextEditStyles.Standard;
                cboProject.Properties.SearchMode    = SearchMode.AutoSearch;
                cboProject.Properties.DataSource    = projects;
                cboProject.Properties.ValueMember   = "ID";
                cboProject.Properties.DisplayMember = "Name";
            }
        }

        private static void SetIdNameColumns(LookUpEdit cbo, string idCaption, string nameCaption)
        {
            // The columns are cleared first because this runs on every project selection. Adding
            // columns again would otherwise duplicate them in the order list.
            cbo.Properties.Columns.Clear();
            cbo.Properties.Columns.AddRange(new[]
            {
                new LookUpColumnInfo("ID",   idCaption,   70),
                new LookUpColumnInfo("Name", nameCaption)
            });
        }

        private static void SetWarehouseColumns(LookUpEdit cbo)
        {
            cbo.Properties.Columns.Clear();
            cbo.Properties.Columns.AddRange(new[]
            {
                new LookUpColumnInfo("Name",                  "Warehouse"),
                new LookUpColumnInfo("Description",           "Description"),
                new LookUpColumnInfo("CompanyName",           "Company"),
                new LookUpColumnInfo("CorporateDivisionName", "Corporate Division")
            });
        }

        /// <summary>
        /// Fires whenever one of the filter check items changes checked state.
        /// Remembers the Tag of the now-checked item; the grid is reloaded by the Run button.
        /// </summary>
        private void chkFilter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // With all filter items in group 1, ticking one unticks the previous item, and both
            // raise this event. Only the item that became checked updates _checkedFilter.
            if (e.Item is BarCheckItem chk && chk.Checked && chk.Tag is string tag)
                _checkedFilter = tag;
        }

        private async void btnRunFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadGridAsync();
        }

        private async void btnReloadGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadGridAsync();
        }

        /// <summary>
        /// Reloads the grid using the checked filter, reporting any errors to the user.
        /// </summary>
        private async Task ReloadGridAsync()
        {
            try
            {
                await LoadInventoryDetails();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Allocate and Transfer only open or close their panels. The actual work waits for the
        /// confirm button inside each panel.
        /// </summary>
        private void btnAllocate_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleFlyout(pnlFlyoutAllocate, pnlFlyoutTransfer);
        }

        private void btnTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleFlyout(pnlFlyoutTransfer, pnlFlyoutAllocate);
        }

        /// <summary>
        /// Toggles the <paramref name="panel"/> flyout and collapses the <paramref name="other"/> one.
        /// </summary>
        private static void ToggleFlyout(DevExpress.Utils.FlyoutPanel panel, DevExpress.Utils.FlyoutPanel other)
        {
            // The other panel is closed first, so at most one of the two flyouts is open at a
            // time.
            if (other.IsPopupOpen)
                other.HidePopup();

            if (panel.IsPopupOpen)
                panel.HidePopup();
            else
                panel.ShowPopup();
        }

        private void HideFlyouts()
        {
            if (pnlFlyoutAllocate.IsPopupOpen)
                pnlFlyoutAllocate.HidePopup();

            if (pnlFlyoutTransfer.IsPopupOpen)
                pnlFlyoutTransfer.HidePopup();
        }

        private async void cboProject_SelectionChanged(object sender, PopupSelectionChangedEventArgs e)
        {
            // The order list and any chosen order are cleared before the new project is checked.
            // An order picked for an earlier project therefore cannot be submitted with a
            // different project.
            cboProjectOrders.Properties.DataSource = null;
            cboProjectOrders.EditValue = null;

            // An empty or non-positive project value stops here, leaving the order list empty.
            if (cboProject.EditValue == null || Convert.ToInt32(cboProject.EditValue) <= 0)
                return;

            try
            {
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    EMInventoryRepository repo = new EMInventoryRepository(context);
                    List<EMOrder> orders = await repo.GetOrdersForProjectAsync(Convert.ToInt32(cboProject.EditValue));

                    SetIdNameColumns(cboProjectOrders, "Order #", "Order Name");
                    cboProjectOrders.Properties.DataSource    = orders;
                    cboProjectOrders.Properties.ValueMember   = "ID";
                    cboProjectOrders.Properties.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private async void btnAllocateConfirm_Click(object sender, EventArgs e)
        {
            // The checks run in order: selection, project, order, then the confirmation prompt.
            // The first failing check shows its message and stops the action.
            List<int> selectedIds = GetSelectedStockIds();
            if (selectedIds.Count == 0)
            {
                XtraMessageBox.Show("There are no selected items to allocate. Please select one or more rows from the grid to allocate.");
                return;
            }
            if (cboProject.EditValue == null || Convert.ToInt32(cboProject.EditValue) <= 0)
            {
                XtraMessageBox.Show("You must choose a project to allocate to");
                return;
            }
            if (cboProjectOrders.EditValue == null)
            {
                XtraMessageBox.Show("Please choose a customer order before trying to allocate inventory");
                return;
            }
            if (!ConfirmAction("Allocate", selectedIds.Count))
                return;

            // The IDs are read after the prompt is answered, from the editors' current values.
            int projectId = Convert.ToInt32(cboProject.EditValue);
            int orderId   = Convert.ToInt32(cboProjectOrders.EditValue);

            try
            {
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    await new EMInventoryRepository(context).AllocateStockItemsAsync(selectedIds, projectId, orderId);
                }

                // The panel closes and the grid reloads only after the repository call succeeds.
                // On error the panel stays open with its choices intact.
                pnlFlyoutAllocate.HidePopup();
                await LoadInventoryDetails();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private async void btnTransferConfirm_Click(object sender, EventArgs e)
        {
            List<int> selectedIds = GetSelectedStockIds();
            if (selectedIds.Count == 0)
            {
                XtraMessageBox.Show("There are no selected items to transfer. Please select one or more rows from the grid to transfer.");
                return;
            }
            if (cboDestWarehouse.EditValue == null)
            {
                XtraMessageBox.Show("Please choose a destination warehouse to transfer the selected items to.");
                return;
            }

            int destWarehouseId = Convert.ToInt32(cboDestWarehouse.EditValue);
            // Transferring to the warehouse being viewed is refused. The target list is not
            // filtered by the current warehouse.
            if (destWarehouseId == _warehouseID)
            {
                XtraMessageBox.Show("The destination warehouse must be different from the current warehouse. Please choose another warehouse to transfer to.");
                return;
            }
            if (!ConfirmAction("Transfer", selectedIds.Count))
                return;

            try
            {
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    await new EMInventoryRepository(context).TransferStockItemsAsync(selectedIds, destWarehouseId);
                }

                // Transferred parts leave this warehouse, so reload the grid from the database.
                pnlFlyoutTransfer.HidePopup();
                await LoadInventoryDetails();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private async void btnLost_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunSelectedRowsActionAsync("Lost / Stolen",
                                             (repo, ids) => repo.MarkStockItemsLostAsync(ids));
        }

        private async void btnClearReservation_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RunSelectedRowsActionAsync("Clear Reservation",
                                             (repo, ids) => repo.ClearStockItemReservationsAsync(ids));
        }

        private async void btnIssueInventory_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                List<int> selectedIds = GetSelectedStockIds();
                if (selectedIds.Count == 0)
                {
                    XtraMessageBox.Show("There are no selected items to issue. Please select one or more rows from the grid.");
                    return;
                }
                if (!ConfirmAction("Issue Inventory", selectedIds.Count))
                    return;

                // This second Yes/No prompt does not cancel the action. Answering No only issues
                // the items without applying cost.
                bool applyCost = XtraMessageBox.Show("Would you like to apply the inventory cost to the Project now?",
                                                     "Apply Cost?",
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                int issued;
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    issued = await new EMInventoryRepository(context).IssueStockItemsAsync(selectedIds, applyCost);
                }

                // The repository returns how many items it issued, and the rest are reported as
                // skipped. For example, 5 selected and 3 issued gives skipped = 2 and an
                // information message. If all are issued, no message appears.
                int skipped = selectedIds.Count - issued;
                if (skipped > 0)
                {
                    XtraMessageBox.Show(string.Format("{0} item(s) were issued. {1} selected item(s) are not allocated to an order and were skipped.",
                                                      issued, skipped), "Issue Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The grid reloads whether or not any items were skipped.
                await LoadInventoryDetails();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Runs a bulk repository action against the rows selected in the grid and reloads the
        /// list, with a confirmation prompt and error reporting. Used by the Lost and Clear
        /// Reservation buttons.
        /// </summary>
        private async Task RunSelectedRowsActionAsync(string actionName, Func<EMInventoryRepository, List<int>, Task> action)
        {
            try
            {
                List<int> selectedIds = GetSelectedStockIds();
                if (selectedIds.Count == 0)
                {
                    XtraMessageBox.Show("There are no selected items. Please select one or more rows from the grid.");
                    return;
                }

                if (!ConfirmAction(actionName, selectedIds.Count))
                    return;

                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    // The delegate's task is awaited inside the using block. The repository it
                    // receives is backed by a context that is disposed when the block ends, so the
                    // action must finish its database work within that task.
                    await action(new EMInventoryRepository(context), selectedIds);
                }

                await LoadInventoryDetails();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private static bool ConfirmAction(string actionName, int selectedCount)
        {
            // Builds a prompt such as "Perform Transfer on 4 selected part(s)?" with the title
            // "Confirm Transfer". Only Yes returns true.
            return XtraMessageBox.Show(string.Format("Perform {0} on {1} selected part(s)?", actionName, selectedCount),
                                       "Confirm " + actionName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Returns the InventoryStockID of every row currently selected in the grid.
        /// </summary>
        private List<int> GetSelectedStockIds()
        {
            List<int> ids = new List<int>();
            foreach (int rowHandle in viewInventoryDetails.GetSelectedRows())
            {
                // Negative handles are grid group rows, which have no stock record and are
                // skipped.
                if (rowHandle < 0)
                    continue;

                // The bound data must expose an InventoryStockID field. Rows where it is null or
                // DBNull are left out, so the returned count can be lower than the number of
                // selected rows.
                object value = viewInventoryDetails.GetRowCellValue(rowHandle, "InventoryStockID");
                if (value != null && value != DBNull.Value)
                    ids.Add(Convert.ToInt32(value));
            }
            return ids;
        }

        private static void ShowError(Exception ex)
        {
            // Only the exception message is shown. The exception is not rethrown, so the calling
            // handler continues normally after the dialog closes.
            XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
