/*
 * Shows warehouse inventory totals in a grid and lets the user adjust stock, edit Min/Max, create
 * purchase orders, transfer parts, and add or remove parts. Data enters through
 * LoadInventoryItems, which reads EMInventoryItemTotal rows through EMInventoryRepository and
 * binds them to the grid. It reads one warehouse, every warehouse, or only the accessible
 * warehouses when View All Parts is checked. Ribbon buttons, grid events and drag-and-drop act on
 * the selected rows, write changes through the repository or open tool windows via
 * subs.AddDXToolWindow, and then usually reload. The warehouse IDs, the cached accessible
 * warehouse list and a load token are shared state; SetupGrid must run after InitializeComponent,
 * and InventoryStock_Load fills the list that the transfer menu reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Kiota.Abstractions.Extensions;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    /// <summary>
    /// User control for one warehouse tab; it can stand alone or be hosted in a module, and the
    /// _hostedInModule flag changes how loading behaves.
    /// </summary>
    public class InventoryStock : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// Vendors fetched by LoadDropDowns during Load.
        /// </summary>
        private List<EMCompany> _vendorList;
        /// <summary>
        /// Rows currently bound to the grid; set to null when a hosted tab has no warehouse.
        /// </summary>
        private List<EMInventoryItemTotal> _inventoryList;
        /// <summary>
        /// Warehouse that dragged parts are added to; set by SetWarehouseAsync, or looked up by
        /// _warehouseID in InventoryStock_Load when still null.
        /// </summary>
        private EMInventoryWarehouse _selectedWarehouse;
        /// <summary>
        /// Warehouses the current user may see, cached in Load; used to build the transfer menu and
        /// to filter the View All result.
        /// </summary>
        private List<EMInventoryWarehouse> _accessibleWarehouses;
        /// <summary>
        /// When true, an empty warehouse (ID 0) clears the grid instead of loading every item, and
        /// the expired-reservation prompt is skipped.
        /// </summary>
        private readonly bool _hostedInModule;
        /// <summary>
        /// Incremented by every LoadInventoryItems call so that a slower, older load can tell it
        /// has been superseded and must not overwrite the grid.
        /// </summary>
        private int _loadToken;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnInventoryStock;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupItems;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupNew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupActions;
        private DevExpress.XtraBars.BarButtonItem btnAdjustInventoryLevel;
        private DevExpress.XtraBars.BarButtonItem btnViewHistory;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnGeneratePO;
        private DevExpress.XtraBars.BarButtonItem btnAddNewPart;
        private DevExpress.XtraBars.BarButtonItem btnEditMasterPart;
        private DevExpress.XtraBars.BarButtonItem btnRemoveFromWarehouse;
        private DevExpress.XtraBars.BarCheckItem chkViewAllParts;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridInventoryItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryItems;
        private DevExpress.XtraGrid.Columns.GridColumn itemBasePicture;
        private DevExpress.XtraGrid.Columns.GridColumn itemMFGPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn itemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn itemAvailableQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemReservedQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemAllocatedQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemQtyOnOrder;
        private DevExpress.XtraGrid.Columns.GridColumn itemPendingOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemRecommendedOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemQtyToOrder;
        private DevExpress.XtraGrid.Columns.GridColumn itemMinimum;
        private DevExpress.XtraGrid.Columns.GridColumn itemMaximum;
        private DevExpress.XtraGrid.Columns.GridColumn itemWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn itemProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn itemLastOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn itemProductLine;
        private DevExpress.XtraGrid.Columns.GridColumn itemAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn itemPurchConv;
        private DevExpress.XtraGrid.Columns.GridColumn itemPurchUOM;
        private DevExpress.XtraGrid.Columns.GridColumn itemVariations;
        private DevExpress.XtraGrid.Columns.GridColumn itemVendor;
        private DevExpress.XtraBars.BarSubItem btnTransferInventory;
        private DevExpress.XtraBars.BarButtonItem btnClearReservations;
        /// <summary>
        /// Zero means no warehouse is chosen.
        /// </summary>
        private int _warehouseID = 0;
        private int _corpDivID = 0;
        /// <summary>
        /// Buttons created at run time for the transfer submenu, kept so they can be removed from
        /// the ribbon before the menu is rebuilt.
        /// </summary>
        private readonly List<DevExpress.XtraBars.BarButtonItem> _transferWarehouseButtons = new();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless form: warehouse and division stay 0 and the control is treated as not
        /// hosted.
        /// </summary>
        public InventoryStock()
        {
            // InitializeComponent creates the columns, so it must run before SetupGrid touches
            // them.
            InitializeComponent();
            SetupGrid();
        }

        /// <summary>
        /// Stores the warehouse and division before SetupGrid so the first load in
        /// InventoryStock_Load queries that warehouse.
        /// </summary>
        public InventoryStock(int warehouseID, int corpDivID, bool hostedInModule = false)
        {
            InitializeComponent();
            _warehouseID = warehouseID;
            _corpDivID = corpDivID;
            _hostedInModule = hostedInModule;
            SetupGrid();
        }

        /// <summary>
        /// Switches the tab to another warehouse; a null warehouse sets both IDs to 0, which for a
        /// hosted control clears the grid on the next load.
        /// </summary>
        public async Task SetWarehouseAsync(EMInventoryWarehouse warehouse)
        {
            _selectedWarehouse = warehouse;
            _warehouseID = warehouse?.ID ?? 0;
            _corpDivID = warehouse?.CorporateDivisionID ?? 0;
            // With View All checked the grid already spans all accessible warehouses, so only the
            // stored IDs change and no reload runs.
            if (chkViewAllParts.Checked)
                return;
            await LoadInventoryItems();
        }

        /// <summary>
        /// Configures row height, multi-row selection, the picture editor and column editability
        /// for the inventory view.
        /// </summary>
        private void SetupGrid()
        {
            // Enable row auto height for text wrapping
            viewInventoryItems.OptionsView.RowAutoHeight = true;
            // 50 pixels is the minimum; RowAutoHeight can grow rows for wrapped text.
            viewInventoryItems.RowHeight = 50; // Minimum row height for images
            // Multi-select is what the transfer, PO, history, delete and clear-reservation actions
            // iterate over.
            viewInventoryItems.OptionsSelection.MultiSelect = true;
            viewInventoryItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            // Configure Picture column to display images
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // A blank space rather than the default null text keeps rows without a picture empty.
            repositoryItemPictureEdit1.NullText = " "; // Empty space when no image
            itemBasePicture.ColumnEdit = repositoryItemPictureEdit1;
            itemBasePicture.Width = 80;

            // Make all columns read-only
            foreach (DevExpress.XtraGrid.Columns.GridColumn currentColumn in viewInventoryItems.Columns)
            {
                // Every column is locked first; the three lines below must follow this loop or
                // they would be locked again.
                currentColumn.OptionsColumn.AllowEdit = false;
            }
            // Configurable columns
            itemQtyToOrder.OptionsColumn.AllowEdit = true;
            // Edits to Minimum and Maximum are saved in viewInventoryItems_CellValueChanged; Qty
            // To Order stays on the row object for Generate PO.
            itemMinimum.OptionsColumn.AllowEdit = true;
            itemMaximum.OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// Runs once when the control loads; drop-downs, inventory rows and accessible warehouses
        /// are fetched concurrently.
        /// </summary>
        private async void InventoryStock_Load(object sender, EventArgs e)
        {
            // The task is held in a variable so its result can be read after WhenAll without
            // querying again.
            var warehousesTask = GetAccessibleWarehousesAsync();

            // LoadInventoryItems may start before _accessibleWarehouses is set, so in View All
            // mode it fetches the list itself.
            await Task.WhenAll(LoadDropDowns(), LoadInventoryItems(), warehousesTask);

            // Awaiting an already finished task just returns its result.
            _accessibleWarehouses = await warehousesTask;

            if (_selectedWarehouse == null)
            {
                // Only fills the target warehouse if SetWarehouseAsync has not already chosen one;
                // it stays null if _warehouseID is not in the accessible list.
                _selectedWarehouse = _accessibleWarehouses?.FirstOrDefault(w => w.ID == _warehouseID);
            }

            BuildTransferWarehouseMenu();
            // Rebuilding on every popup keeps the submenu in step with the current selection and
            // warehouse list.
            btnTransferInventory.Popup += btnTransferInventory_Popup;
        }

        private void btnTransferInventory_Popup(object sender, EventArgs e)
        {
            BuildTransferWarehouseMenu();
        }

        /// <summary>
        /// Rebuilds the transfer submenu: one button per accessible warehouse sorted by name, or
        /// one disabled hint when nothing is selected or no warehouse is available.
        /// </summary>
        private void BuildTransferWarehouseMenu()
        {
            // Removing the links alone would leave the old buttons registered in the ribbon's item
            // collection, so they are also removed there and the list is cleared.
            btnTransferInventory.ClearLinks();

            foreach (var button in _transferWarehouseButtons)
                rbnInventoryStock.Items.Remove(button);
            _transferWarehouseButtons.Clear();

            if (viewInventoryItems.GetSelectedRows().Length == 0)
            {
                AddDisabledTransferMenuItem("Select one or more parts to transfer first");
                return;
            }

            if (_accessibleWarehouses == null || _accessibleWarehouses.Count == 0)
            {
                AddDisabledTransferMenuItem("No warehouses available");
                return;
            }

            // Each warehouse object rides in the button's Tag so the click handler knows the
            // destination.
            foreach (var warehouse in _accessibleWarehouses.OrderBy(w => w.Name))
            {
                var button = new DevExpress.XtraBars.BarButtonItem(rbnInventoryStock.Manager, warehouse.Name)
                {
                    Tag = warehouse
                };
                button.ItemClick += TransferWarehouse_ItemClick;
                _transferWarehouseButtons.Add(button);
                btnTransferInventory.AddItem(button);
            }
        }

        /// <summary>
        /// Adds a disabled, untagged button that carries a message; it is tracked like the
        /// warehouse buttons so the next rebuild removes it.
        /// </summary>
        private void AddDisabledTransferMenuItem(string caption)
        {
            var button = new DevExpress.XtraBars.BarButtonItem(rbnInventoryStock.Manager, caption);
            button.Enabled = false;
            _transferWarehouseButtons.Add(button);
            btnTransferInventory.AddItem(button);
        }

        /// <summary>
        /// Opens the transfer window for the selected rows that have stock, sending them to the
        /// warehouse stored in the clicked button's Tag.
        /// </summary>
        private void TransferWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disabled hint buttons have no warehouse Tag, so the handler stops here for them.
            if (e.Item.Tag is not EMInventoryWarehouse destinationWarehouse)
                return;

            var selectedItems = new List<EMInventoryItemTotal>();
            foreach (int handle in viewInventoryItems.GetSelectedRows())
            {
                // Rows with no available stock are dropped; selecting three parts with 5, 0 and 2
                // available passes two parts to the transfer window.
                if (viewInventoryItems.GetRow(handle) is EMInventoryItemTotal item && item.AvailableQty > 0)
                    selectedItems.Add(item);
            }

            if (selectedItems.Count == 0)
            {
                XtraMessageBox.Show("None of the selected parts have available stock to transfer.", "Nothing to Transfer",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Passing this lets the transfer window refer back to this control.
            var frmTransferStock = new Inventory.TransferInventory(selectedItems, destinationWarehouse, this);
            subs.AddDXToolWindow(frmTransferStock, "Transfer to " + destinationWarehouse.Name);
        }

        /// <summary>
        /// Fills _vendorList using a context opened for the current user.
        /// </summary>
        private async Task LoadDropDowns()
        {
            using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var vendorRepo = new EMCompanyRepository(context);
            _vendorList = await vendorRepo.GetVendorsForDropDownAsync();
        }

        /// <summary>
        /// Chooses the query from View All, the hosted flag and _warehouseID, then binds the result
        /// unless a newer load has started in the meantime.
        /// </summary>
        public async Task LoadInventoryItems()
        {
            // Taken before any await; a later call raises _loadToken, and this call's result is
            // then discarded at the token check.
            int token = ++_loadToken;
            bool viewAll = chkViewAllParts.Checked;
            // A hosted tab without a warehouse and without View All shows an empty grid; this
            // early return still counts as the newest load, so any older load in flight is
            // discarded.
            bool hostedTabWithNoWarehouse = _hostedInModule && _warehouseID == 0 && !viewAll;

            if (hostedTabWithNoWarehouse)
            {
                _inventoryList = null;
                gridInventoryItems.DataSource = null;
                return;
            }

            // The ID is captured so the query uses the value present when this load began, even if
            // SetWarehouseAsync changes _warehouseID during the await.
            int requestedWarehouseId = _warehouseID;

            viewInventoryItems.LoadingPanelVisible = true;
            try
            {
                List<EMInventoryItemTotal> items;
                using (EMDataContext context = new EMDataContext())
                {
                    var inventoryRepo = new EMInventoryRepository(context);
                    if (viewAll)
                    {
                        var accessible = _accessibleWarehouses ?? await GetAccessibleWarehousesAsync();
                        // Items are fetched for all warehouses and then filtered in memory to the
                        // IDs the user can access.
                        var accessibleIds = new HashSet<int>(accessible.Select(w => w.ID));
                        var allInventoryItems = await inventoryRepo.GetInventoryItems();
                        items = allInventoryItems.Where(i => accessibleIds.Contains(i.WarehouseId)).ToList();
                    }
                    else if (requestedWarehouseId != 0)
                    {
                        // Only a standalone control offers to release expired reservations before
                        // the rows are read, so released quantities appear in this load.
                        if (!_hostedInModule)
                            await CheckExpiredReservations(inventoryRepo);
                        items = await inventoryRepo.GetInventoryItemsForWarehouse(requestedWarehouseId);
                    }
                    else
                    {
                        // With no warehouse and not hosted, every inventory item is shown
                        // unfiltered.
                        items = await inventoryRepo.GetInventoryItems();
                    }
                }

                // A newer call has started, so this stale result is dropped; the finally still
                // hides the loading panel.
                if (token != _loadToken)
                    return;

                _inventoryList = items;
                gridInventoryItems.DataSource = _inventoryList;
            }
            finally
            {
                viewInventoryItems.LoadingPanelVisible = false;
            }
        }
        /// <summary>
        /// Reads the warehouse's reservation length, counts reservations older than that many days,
        /// and offers to release them.
        /// </summary>
        private async Task CheckExpiredReservations(EMInventoryRepository invRepo)
        {
            string reservedLength = await invRepo.GetWarehouseReservedLengthAsync(_warehouseID);

            // An empty or non-integer setting means no limit, so nothing is checked; "30" gives
            // days = 30.
            if (string.IsNullOrEmpty(reservedLength)) return;
            if (!int.TryParse(reservedLength, out int days)) return;

            // The count and the release both use _warehouseID and the parsed day count.
            int expiredCount = await invRepo.GetExpiredReservedItemCountAsync(_warehouseID, days);

            if (expiredCount > 0)
            {
                var result = XtraMessageBox.Show(
                    $"This warehouse has {expiredCount} item(s) reserved for more than {days} days. Would you like to make them available again?",
                    "Expired Reservations Found",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                    await invRepo.UnreserveExpiredItemsAsync(_warehouseID, days);
            }
        }
        /// <summary>
        /// Saves Minimum and Maximum edits straight to the database; changes to other columns, such
        /// as Qty To Order, are not saved here.
        /// </summary>
        private async void viewInventoryItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var curItem = viewInventoryItems.GetRow(e.RowHandle) as EMInventoryItemTotal;
            if (curItem == null) return;

            // Handle Min/Max changes - save to database
            if (e.Column.FieldName == "MinQty" || e.Column.FieldName == "MaxQty")
            {
                // Recalculated before RefreshRow so the Recommended Order Qty cell shows the value
                // derived from the new Min/Max.
                curItem.RecalculateRecommendedOrder();
                viewInventoryItems.RefreshRow(e.RowHandle);

                try
                {
                    using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                    var inventoryRepo = new EMInventoryRepository(context);
                    // The row's in-memory values already hold the edit, so on failure the grid
                    // keeps showing them even though the save raised an error.
                    await inventoryRepo.UpdateWarehouseMinMaxAsync(curItem.WarehouseId, curItem.PartId, curItem.MinQty, curItem.MaxQty);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error updating Min/Max:\n\n" + ex.Message);
                }
            }
        }
        /// <summary>
        /// Opens the adjustment window for the focused row, passing its part, warehouse and average
        /// cost.
        /// </summary>
        private void OpenAdjustInvLevelsWindow()
        {
            EMInventoryItemTotal curItem = viewInventoryItems.GetFocusedRow() as EMInventoryItemTotal;

            if (curItem == null) return;

            decimal partAvgCost = default;
            object avgCostInv = viewInventoryItems.GetFocusedRowCellValue("AVGCost");
            // An empty or DBNull AVG Cost cell leaves the cost at 0.
            if (avgCostInv != null && avgCostInv != DBNull.Value)
                partAvgCost = Convert.ToDecimal(avgCostInv);
            AdjustInventoryLevels InvLevels = new AdjustInventoryLevels(curItem.PartId, curItem.WarehouseId, partAvgCost, this);

            subs.AddDXToolWindow(InvLevels, "Adjust Inventory Levels");
        }
        private void viewInventoryItems_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Two clicks on a row act as a double click.
            if (e.Clicks == 2)
                OpenAdjustInvLevelsWindow();
        }

        private void btnAdjustInventoryLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenAdjustInvLevelsWindow();
        }

        /// <summary>
        /// Opens one history window per selected row, titled with its manufacturer part number.
        /// </summary>
        private void btnViewHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (int row in viewInventoryItems.GetSelectedRows())
            {
                EMInventoryItemTotal curItem = viewInventoryItems.GetRow(row) as EMInventoryItemTotal;
                ctlInventoryItemDetails details = new ctlInventoryItemDetails(curItem);
                subs.AddDXToolWindow(details, curItem.MasterPart.MFGPartNumber);
            }
            
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadInventoryItems();
        }

        /// <summary>
        /// Reloads with the new View All state; errors are shown because an async void handler
        /// cannot pass them to a caller.
        /// </summary>
        private async void chkViewAllParts_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                await LoadInventoryItems();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading inventory items:\n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Collects selected rows with a positive order quantity and a vendor, then opens the
        /// purchase order form for them.
        /// </summary>
        private void btnGeneratePO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<EMInventoryItemTotal> invItems = new List<EMInventoryItemTotal>();
            foreach (int row in viewInventoryItems.GetSelectedRows())
            {
                EMInventoryItemTotal curItem = viewInventoryItems.GetRow(row) as EMInventoryItemTotal;
                if (curItem == null)
                {
                    continue;
                }

                // Pull the current "Qty To Order" value
                int orderQty = curItem.OrderStock;

                // If it's zero but there's a recommended order, offer to use that
                if (orderQty == 0 && curItem.RecmmdOrder > 0)
                {
                    // Example: Qty To Order 0 and recommended 12; answering Yes sets both the
                    // local quantity and the row's OrderStock to 12.
                    DialogResult useRecomm = XtraMessageBox.Show($"Part {curItem.MasterPart.MFGPartNumber} has a recommended order qty of {curItem.RecmmdOrder} but no Qty To Order specified.\n\nWould you like to use the recommended quantity?",
                        "Use Recommended Qty?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                    if (useRecomm == DialogResult.Yes)
                    {
                        orderQty = curItem.RecmmdOrder;
                        curItem.OrderStock = orderQty; // update the grid
                    }
                }
                if (orderQty > 0)
                {
                    // A row with no vendor (null or 0) is skipped even when it has a quantity, and
                    // the user is told which part.
                    if (curItem.CompanyID == null || curItem.CompanyID == 0)
                    {
                        XtraMessageBox.Show($"Part {curItem.MasterPart.MFGPartNumber} has no vendor assigned and cannot be marked for order.\n\nPlease assign a vendor to this part before generating a PO.",
                                            "Missing Vendor",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Warning);
                        continue;
                    }
                    invItems.Add(curItem);
                }
            }

            if (invItems.Count == 0)
            {
                XtraMessageBox.Show("There are no items to order.");
                return;
            }

            CreateInventoryPurchaseOrders createPo = new CreateInventoryPurchaseOrders(invItems);
            // The grid is reloaded only if the form reports that POs were created and this control
            // has not been disposed.
            createPo.FormClosed += async (_, _) =>
            {
                if (!createPo.PosCreated || IsDisposed) return;
                try
                {
                    await LoadInventoryItems();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Purchase Orders were created, but the inventory grid could not be refreshed:\n\n" + ex.Message);
                }
            };
            // Shown modeless, so the reload runs later in the FormClosed handler rather than after
            // this line.
            createPo.Show();
        }

        /// <summary>
        /// Asks for a corporate division and opens a blank part editor for it; cancelling or
        /// choosing ID 0 opens nothing.
        /// </summary>
        private void btnAddNewPart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var divisions = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions.ToList();

            jalvoTec.BusinessObjects.EMCorporateDivision selectedDivision = CustomDXDropdownForm.Show("Select A Corporate Division for this Part", "The Corporate Division chosen decides what values are available in the drop downs.",
                divisions, jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision);

            if (selectedDivision != null && selectedDivision.ID != 0)
            {
                ctlNewEditPart ctlNewEdit = new ctlNewEditPart(selectedDivision.ID, null);
                subs.AddDXToolWindow(ctlNewEdit, "Add A New Master Part");
            }
        }

        private void btnEditMasterPart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exactly one row must be selected; zero or several rows show the message instead.
            if (viewInventoryItems.GetSelectedRows().Count() == 1)
            {
                EMInventoryItemTotal inventoryItem = viewInventoryItems.GetRow(viewInventoryItems.GetSelectedRows()[0]) as EMInventoryItemTotal;
                int CorporateDivision = inventoryItem.CorporateDivisionID;
                // The editor uses the row's division and is then pointed at its part through
                // PartID.
                ctlNewEditPart ctlNewEdit = new ctlNewEditPart(CorporateDivision, null);
                ctlNewEdit.PartID = inventoryItem.PartId;
                subs.AddDXToolWindow(ctlNewEdit, "Edit Part: " + inventoryItem.MasterPart.MFGPartNumber);
            }
            else
            {
                XtraMessageBox.Show("Please select an inventory item that you would like to edit the Master Part for.");
            }
        }

        private void btnRemoveFromWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteFromWarehouse();
        }
        /// <summary>
        /// The Delete key runs the same removal as the ribbon button.
        /// </summary>
        private void viewInventoryItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteFromWarehouse();
            }
        }
        /// <summary>
        /// After confirmation, removes each selected row whose available, allocated and reserved
        /// quantities are all zero, and reports each row that still holds stock.
        /// </summary>
        private async void DeleteFromWarehouse()
        {
            if (XtraMessageBox.Show("Are you sure you want to remove the selected item(s) from this warehouse?", "Delete item(s)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                bool itemsDeleted = false;
                // One context serves every delete in the loop; deletes run one after another.
                using (EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new EMInventoryRepository(context);
                    // Get selected inventory item
                    foreach (int row in viewInventoryItems.GetSelectedRows())
                    {
                        EMInventoryItemTotal curItem = viewInventoryItems.GetRow(row) as EMInventoryItemTotal;
                        if (curItem == null)
                        {
                            continue;
                        }
                        // Only a row at zero in all three quantities is removed; a row with, say,
                        // 0 available but 2 reserved is refused.
                        if (curItem.AvailableQty == 0 && curItem.AllocatedQty == 0 && curItem.ReservedQty == 0)
                        {
                            await invRepo.DeleteFromWarehouseJoinAsync(curItem.InventoryWarehouseJoinID);
                            itemsDeleted = true;
                        }
                        else
                        {
                            XtraMessageBox.Show("You cannot remove this item as it has stock available or allocated to it. Please adjust the stock levels before removing this item.\n" +
                                $"Available: {curItem.AvailableQty}\n" +
                                $"Allocated: {curItem.AllocatedQty}\n" +
                                $"Reserved: {curItem.ReservedQty}", "Unable to Remove Item", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
                // Reloads only when at least one delete went through.
                if (itemsDeleted)
                    await LoadInventoryItems();
            }
        }

        /// <summary>
        /// Returns warehouses filtered by the user's granted corporate divisions when any are
        /// granted, otherwise every warehouse.
        /// </summary>
        private async Task<List<EMInventoryWarehouse>> GetAccessibleWarehousesAsync()
        {
            using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var invRepo = new EMInventoryRepository(context);
            if (em7User.CurrentUser.GrantedCorporateDivisions.Count > 0)
                return await invRepo.GetWarehousesByGrantedCorpDivsAsync(em7User.CurrentUser.GrantedInCorpDivs);
            return await invRepo.GetWarehousesAsync();
        }
        /// <summary>
        /// Accepts a list of master parts dropped on the grid and, after confirmation, adds them to
        /// _selectedWarehouse.
        /// </summary>
        private async void gridInventoryItems_DragDrop(object sender, DragEventArgs e)
        {
            viewInventoryItems.LoadingPanelVisible = true;
            try
            {
                // With no target warehouse nothing is added; the finally still hides the loading
                // panel.
                if (_selectedWarehouse == null)
                {
                    XtraMessageBox.Show("No warehouse selected. Please select a warehouse then try again.", "No Warehouse Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                {
                    var partsList = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    // An empty dropped list ends the drop without a prompt.
                    if (!partsList.Any())
                        return;

                    var confirm = XtraMessageBox.Show($"Add {partsList.Count} part(s) to warehouse '{_selectedWarehouse.Name}'?", "Confirm Add Parts", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (confirm == DialogResult.Yes)
                        await AddPartsToWarehouse(partsList, _selectedWarehouse.ID);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding Parts to Warehouse:\n\n" + ex.Message);
            }
            finally
            {
                viewInventoryItems.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Shows a copy cursor only for a list of master parts, and refuses any other data.
        /// </summary>
        private void gridInventoryItems_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Sets the copy effect on entry for master-part lists; DragOver decides the effect while
        /// the pointer moves.
        /// </summary>
        private void gridInventoryItems_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Adds the parts to the warehouse and reloads in the same try, so the loading panel stays
        /// visible until the grid is refreshed.
        /// </summary>
        private async Task AddPartsToWarehouse(List<EMMasterPart> partList, int warehouseId)
        {
            if (partList == null || partList.Count == 0)
                return;

            viewInventoryItems.LoadingPanelVisible = true;
            try
            {
                using EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                var inventoryRepo = new EMInventoryRepository(context);
                await inventoryRepo.AddPartsToWarehouseAsync(warehouseId, partList);
                await LoadInventoryItems();
            }
            finally
            {
                viewInventoryItems.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Clears reservations for the selected rows after confirmation, then reloads the grid.
        /// </summary>
        private async void btnClearReservations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative row handles are not data rows, so they are dropped before GetRow.
            var selected = viewInventoryItems.GetSelectedRows()
                .Where(r => r >= 0)
                .Select(r => viewInventoryItems.GetRow(r) as EMInventoryItemTotal)
                .ToList();

            // At least one selected row must carry a reservation; otherwise the user is prompted
            // to select reserved items.
            if (selected.Count == 0 || !selected.Any(i => i.ReservedQty > 0))
            {
                XtraMessageBox.Show("Please select one or more items to clear reservations for.",
                    "No Reserved Items Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = XtraMessageBox.Show(
                "Are you sure you want to clear all reservations for the selected items?",
                "Clear Reservations", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;

            // The button stays disabled while the clear runs so it cannot be started twice.
            btnClearReservations.Enabled = false;
            viewInventoryItems.LoadingPanelVisible = true;
            try
            {
                // Keyed by warehouse and part; TryAdd keeps the first reserved quantity if the
                // same pair appears twice, and rows with zero reserved are still included.
                var reservedItems = new Dictionary<(int WarehouseId, int PartId), int>();
                using (EMDataContext context = new EMDataContext())
                {
                    var inventoryRepo = new EMInventoryRepository(context);
                    foreach (var item in selected)
                        reservedItems.TryAdd((item.WarehouseId, item.PartId), item.ReservedQty);
                    await inventoryRepo.ClearReservationsForItemsAsync(reservedItems);
                }
            }
            finally
            {
                viewInventoryItems.LoadingPanelVisible = false;
                btnClearReservations.Enabled = true;
            }

            // Runs after the finally, so the button is enabled again before reloading; an error
            // from the clear skips this reload.
            await LoadInventoryItems();
        }

        /// <summary>
        /// Disposes the component container when called with disposing true, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, groups, status bar, grid and its 21 columns; each FieldName is a
        /// property path on EMInventoryItemTotal. It also wires the click, cell, key, drag and Load
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryStock));
            rbnInventoryStock = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdjustInventoryLevel = new DevExpress.XtraBars.BarButtonItem();
            btnViewHistory = new DevExpress.XtraBars.BarButtonItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnGeneratePO = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewPart = new DevExpress.XtraBars.BarButtonItem();
            btnEditMasterPart = new DevExpress.XtraBars.BarButtonItem();
            btnRemoveFromWarehouse = new DevExpress.XtraBars.BarButtonItem();
            btnTransferInventory = new DevExpress.XtraBars.BarSubItem();
            chkViewAllParts = new DevExpress.XtraBars.BarCheckItem();
            rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonGroupItems = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            gridInventoryItems = new DevExpress.XtraGrid.GridControl();
            viewInventoryItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            itemBasePicture = new DevExpress.XtraGrid.Columns.GridColumn();
            itemMFGPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            itemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            itemAvailableQty = new DevExpress.XtraGrid.Columns.GridColumn();
            itemReservedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            itemAllocatedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            itemQtyOnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            itemPendingOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            itemRecommendedOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            itemQtyToOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            itemMinimum = new DevExpress.XtraGrid.Columns.GridColumn();
            itemMaximum = new DevExpress.XtraGrid.Columns.GridColumn();
            itemWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            itemProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            itemLastOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            itemProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            itemAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            itemPurchConv = new DevExpress.XtraGrid.Columns.GridColumn();
            itemPurchUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            itemVariations = new DevExpress.XtraGrid.Columns.GridColumn();
            itemVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            btnClearReservations = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)rbnInventoryStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl1.SplitContainer.SuspendLayout();
            gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridInventoryItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewInventoryItems).BeginInit();
            SuspendLayout();
            // 
            // rbnInventoryStock
            // 
            rbnInventoryStock.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            rbnInventoryStock.ExpandCollapseItem.Id = 0;
            rbnInventoryStock.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                rbnInventoryStock.ExpandCollapseItem,
                btnAdjustInventoryLevel,
                btnViewHistory,
                btnRefresh,
                btnGeneratePO,
                btnAddNewPart,
                btnEditMasterPart,
                btnRemoveFromWarehouse,
                btnTransferInventory,
                chkViewAllParts,
                btnClearReservations});
            rbnInventoryStock.Location = new System.Drawing.Point(0, 0);
            rbnInventoryStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            rbnInventoryStock.MaxItemId = 12;
            rbnInventoryStock.Name = "rbnInventoryStock";
            rbnInventoryStock.OptionsMenuMinWidth = 495;
            rbnInventoryStock.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                rbnPageMain});
            rbnInventoryStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            rbnInventoryStock.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            rbnInventoryStock.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            rbnInventoryStock.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            rbnInventoryStock.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            rbnInventoryStock.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            rbnInventoryStock.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Hide;
            rbnInventoryStock.ShowQatLocationSelector = false;
            rbnInventoryStock.ShowToolbarCustomizeItem = false;
            rbnInventoryStock.Size = new System.Drawing.Size(1504, 189);
            rbnInventoryStock.StatusBar = ribbonStatusBar;
            rbnInventoryStock.Toolbar.ShowCustomizeItem = false;
            rbnInventoryStock.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdjustInventoryLevel
            // 
            btnAdjustInventoryLevel.Caption = "Adjust Inventory Level";
            btnAdjustInventoryLevel.Id = 1;
            btnAdjustInventoryLevel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdjustInventoryLevel.ImageOptions.SvgImage");
            btnAdjustInventoryLevel.Name = "btnAdjustInventoryLevel";
            btnAdjustInventoryLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAdjustInventoryLevel_ItemClick);
            // 
            // btnViewHistory
            // 
            btnViewHistory.Caption = "View History";
            btnViewHistory.Id = 2;
            btnViewHistory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewHistory.ImageOptions.SvgImage");
            btnViewHistory.Name = "btnViewHistory";
            btnViewHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnViewHistory_ItemClick);
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 3;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRefresh_ItemClick);
            // 
            // btnGeneratePO
            // 
            btnGeneratePO.Caption = "Generate PO's";
            btnGeneratePO.Id = 4;
            btnGeneratePO.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGeneratePO.ImageOptions.SvgImage");
            btnGeneratePO.Name = "btnGeneratePO";
            btnGeneratePO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGeneratePO_ItemClick);
            // 
            // btnAddNewPart
            // 
            btnAddNewPart.Caption = "Add New Part";
            btnAddNewPart.Id = 5;
            btnAddNewPart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddNewPart.ImageOptions.SvgImage");
            btnAddNewPart.Name = "btnAddNewPart";
            btnAddNewPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddNewPart_ItemClick);
            // 
            // btnEditMasterPart
            // 
            btnEditMasterPart.Caption = "Edit Master Part";
            btnEditMasterPart.Id = 6;
            btnEditMasterPart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEditMasterPart.ImageOptions.SvgImage");
            btnEditMasterPart.Name = "btnEditMasterPart";
            btnEditMasterPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditMasterPart_ItemClick);
            // 
            // btnRemoveFromWarehouse
            // 
            btnRemoveFromWarehouse.Caption = "Remove From Warehouse";
            btnRemoveFromWarehouse.Id = 7;
            btnRemoveFromWarehouse.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRemoveFromWarehouse.ImageOptions.SvgImage");
            btnRemoveFromWarehouse.Name = "btnRemoveFromWarehouse";
            btnRemoveFromWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRemoveFromWarehouse_ItemClick);
            // 
            // btnTransferInventory
            // 
            btnTransferInventory.Caption = "Transfer Selected Parts To Warehouse";
            btnTransferInventory.Id = 9;
            btnTransferInventory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnTransferInventory.ImageOptions.SvgImage");
            btnTransferInventory.Name = "btnTransferInventory";
            // 
            // chkViewAllParts
            // 
            chkViewAllParts.Caption = "View All Parts";
            chkViewAllParts.Id = 10;
            chkViewAllParts.ImageOptions.ImageUri.Uri = "actions/show";
            chkViewAllParts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkViewAllParts.ImageOptions.SvgImage");
            chkViewAllParts.Name = "chkViewAllParts";
            chkViewAllParts.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(chkViewAllParts_CheckedChanged);
            // 
            // rbnPageMain
            // 
            rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonGroupItems,
                ribbonGroupNew,
                ribbonGroupActions});
            rbnPageMain.Name = "rbnPageMain";
            rbnPageMain.Text = "ribbonPage1";
            // 
            // ribbonGroupItems
            // 
            ribbonGroupItems.ItemLinks.Add(chkViewAllParts);
            ribbonGroupItems.ItemLinks.Add(btnAdjustInventoryLevel);
            ribbonGroupItems.ItemLinks.Add(btnClearReservations);
            ribbonGroupItems.ItemLinks.Add(btnViewHistory);
            ribbonGroupItems.Name = "ribbonGroupItems";
            ribbonGroupItems.Text = "Items";
            // 
            // ribbonGroupNew
            // 
            ribbonGroupNew.ItemLinks.Add(btnGeneratePO);
            ribbonGroupNew.ItemLinks.Add(btnAddNewPart);
            ribbonGroupNew.Name = "ribbonGroupNew";
            ribbonGroupNew.Text = "New";
            // 
            // ribbonGroupActions
            // 
            ribbonGroupActions.ItemLinks.Add(btnEditMasterPart);
            ribbonGroupActions.ItemLinks.Add(btnTransferInventory);
            ribbonGroupActions.ItemLinks.Add(btnRefresh);
            ribbonGroupActions.ItemLinks.Add(btnRemoveFromWarehouse);
            ribbonGroupActions.Name = "ribbonGroupActions";
            ribbonGroupActions.Text = "Actions";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 778);
            ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = rbnInventoryStock;
            ribbonStatusBar.Size = new System.Drawing.Size(1504, 51);
            // 
            // gridTemplateControl1
            // 
            gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.Location = new System.Drawing.Point(0, 189);
            gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            gridTemplateControl1.Name = "gridTemplateControl1";
            gridTemplateControl1.Size = new System.Drawing.Size(1504, 589);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            gridTemplateControl1.SplitContainer.Collapsed = true;
            gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            gridTemplateControl1.SplitContainer.Panel2.Controls.Add(gridInventoryItems);
            gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1504, 589);
            gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            gridTemplateControl1.SplitContainer.TabIndex = 1;
            gridTemplateControl1.TabIndex = 2;
            // 
            // gridInventoryItems
            // 
            gridInventoryItems.AllowDrop = true;
            gridInventoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridInventoryItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridInventoryItems.Location = new System.Drawing.Point(0, 0);
            gridInventoryItems.MainView = viewInventoryItems;
            gridInventoryItems.MenuManager = rbnInventoryStock;
            gridInventoryItems.Name = "gridInventoryItems";
            gridInventoryItems.Size = new System.Drawing.Size(1486, 589);
            gridInventoryItems.TabIndex = 0;
            gridInventoryItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                viewInventoryItems});
            gridInventoryItems.DragDrop += new System.Windows.Forms.DragEventHandler(gridInventoryItems_DragDrop);
            gridInventoryItems.DragEnter += new System.Windows.Forms.DragEventHandler(gridInventoryItems_DragEnter);
            gridInventoryItems.DragOver += new System.Windows.Forms.DragEventHandler(gridInventoryItems_DragOver);
            // 
            // viewInventoryItems
            // 
            viewInventoryItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                itemBasePicture,
                itemMFGPartNum,
                itemDescription,
                itemAvailableQty,
                itemReservedQty,
                itemAllocatedQty,
                itemQtyOnOrder,
                itemPendingOrderQty,
                itemRecommendedOrderQty,
                itemQtyToOrder,
                itemMinimum,
                itemMaximum,
                itemWarehouse,
                itemProductCategory,
                itemLastOrderDate,
                itemProductLine,
                itemAverageCost,
                itemPurchConv,
                itemPurchUOM,
                itemVariations,
                itemVendor});
            viewInventoryItems.GridControl = gridInventoryItems;
            viewInventoryItems.Name = "viewInventoryItems";
            viewInventoryItems.OptionsFind.AlwaysVisible = true;
            viewInventoryItems.OptionsView.ShowGroupPanel = false;
            viewInventoryItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(viewInventoryItems_RowClick);
            viewInventoryItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewInventoryItems_CellValueChanged);
            viewInventoryItems.KeyDown += new System.Windows.Forms.KeyEventHandler(viewInventoryItems_KeyDown);
            // 
            // itemBasePicture
            // 
            itemBasePicture.Caption = "Base Picture";
            itemBasePicture.FieldName = "BasePicture";
            itemBasePicture.Name = "itemBasePicture";
            itemBasePicture.Visible = true;
            itemBasePicture.VisibleIndex = 0;
            // 
            // itemMFGPartNum
            // 
            itemMFGPartNum.Caption = "MFG Part #";
            itemMFGPartNum.FieldName = "MasterPart.MFGPartNumber";
            itemMFGPartNum.Name = "itemMFGPartNum";
            itemMFGPartNum.Visible = true;
            itemMFGPartNum.VisibleIndex = 1;
            // 
            // itemDescription
            // 
            itemDescription.Caption = "Description";
            itemDescription.FieldName = "MasterPart.Description";
            itemDescription.Name = "itemDescription";
            itemDescription.Visible = true;
            itemDescription.VisibleIndex = 2;
            // 
            // itemAvailableQty
            // 
            itemAvailableQty.Caption = "Available";
            itemAvailableQty.FieldName = "AvailableQty";
            itemAvailableQty.Name = "itemAvailableQty";
            itemAvailableQty.Visible = true;
            itemAvailableQty.VisibleIndex = 3;
            // 
            // itemReservedQty
            // 
            itemReservedQty.Caption = "Reserved To Quote(s)";
            itemReservedQty.FieldName = "ReservedQty";
            itemReservedQty.Name = "itemReservedQty";
            itemReservedQty.Visible = true;
            itemReservedQty.VisibleIndex = 4;
            // 
            // itemAllocatedQty
            // 
            itemAllocatedQty.Caption = "Allocated To Order(s)";
            itemAllocatedQty.FieldName = "AllocatedQty";
            itemAllocatedQty.Name = "itemAllocatedQty";
            itemAllocatedQty.Visible = true;
            itemAllocatedQty.VisibleIndex = 5;
            // 
            // itemQtyOnOrder
            // 
            itemQtyOnOrder.Caption = "Qty On Order";
            itemQtyOnOrder.FieldName = "OnOrder";
            itemQtyOnOrder.Name = "itemQtyOnOrder";
            itemQtyOnOrder.Visible = true;
            itemQtyOnOrder.VisibleIndex = 6;
            // 
            // itemPendingOrderQty
            // 
            itemPendingOrderQty.Caption = "Pending Order Qty";
            itemPendingOrderQty.FieldName = "MarkedForOrder";
            itemPendingOrderQty.Name = "itemPendingOrderQty";
            itemPendingOrderQty.Visible = true;
            itemPendingOrderQty.VisibleIndex = 7;
            // 
            // itemRecommendedOrderQty
            // 
            itemRecommendedOrderQty.Caption = "Recommended Order Qty";
            itemRecommendedOrderQty.FieldName = "RecmmdOrder";
            itemRecommendedOrderQty.Name = "itemRecommendedOrderQty";
            itemRecommendedOrderQty.Visible = true;
            itemRecommendedOrderQty.VisibleIndex = 8;
            // 
            // itemQtyToOrder
            // 
            itemQtyToOrder.Caption = "Qty To Order";
            itemQtyToOrder.FieldName = "OrderStock";
            itemQtyToOrder.Name = "itemQtyToOrder";
            itemQtyToOrder.Visible = true;
            itemQtyToOrder.VisibleIndex = 9;
            // 
            // itemMinimum
            // 
            itemMinimum.Caption = "Minimum";
            itemMinimum.FieldName = "MinQty";
            itemMinimum.Name = "itemMinimum";
            itemMinimum.Visible = true;
            itemMinimum.VisibleIndex = 10;
            // 
            // itemMaximum
            // 
            itemMaximum.Caption = "Maximum";
            itemMaximum.FieldName = "MaxQty";
            itemMaximum.Name = "itemMaximum";
            itemMaximum.Visible = true;
            itemMaximum.VisibleIndex = 11;
            // 
            // itemWarehouse
            // 
            itemWarehouse.Caption = "Warehouse";
            itemWarehouse.FieldName = "Warehouse.Name";
            itemWarehouse.Name = "itemWarehouse";
            itemWarehouse.Visible = true;
            itemWarehouse.VisibleIndex = 12;
            // 
            // itemProductCategory
            // 
            itemProductCategory.Caption = "Product Category";
            itemProductCategory.FieldName = "ProductCategory";
            itemProductCategory.Name = "itemProductCategory";
            itemProductCategory.Visible = true;
            itemProductCategory.VisibleIndex = 13;
            // 
            // itemLastOrderDate
            // 
            itemLastOrderDate.Caption = "Last Order Date";
            itemLastOrderDate.FieldName = "LastOrderDate";
            itemLastOrderDate.Name = "itemLastOrderDate";
            itemLastOrderDate.Visible = true;
            itemLastOrderDate.VisibleIndex = 14;
            // 
            // itemProductLine
            // 
            itemProductLine.Caption = "Product Line";
            itemProductLine.FieldName = "ProductLine";
            itemProductLine.Name = "itemProductLine";
            itemProductLine.Visible = true;
            itemProductLine.VisibleIndex = 15;
            // 
            // itemAverageCost
            // 
            itemAverageCost.Caption = "AVG Cost";
            itemAverageCost.FieldName = "AVGCost";
            itemAverageCost.Name = "itemAverageCost";
            itemAverageCost.Visible = true;
            itemAverageCost.VisibleIndex = 16;
            // 
            // itemPurchConv
            // 
            itemPurchConv.Caption = "Purch Conv";
            itemPurchConv.FieldName = "PurchaseConversion";
            itemPurchConv.Name = "itemPurchConv";
            itemPurchConv.Visible = true;
            itemPurchConv.VisibleIndex = 17;
            // 
            // itemPurchUOM
            // 
            itemPurchUOM.Caption = "Purch UOM";
            itemPurchUOM.FieldName = "PurchaseUOM";
            itemPurchUOM.Name = "itemPurchUOM";
            itemPurchUOM.Visible = true;
            itemPurchUOM.VisibleIndex = 18;
            // 
            // itemVariations
            // 
            itemVariations.Caption = "Variations";
            itemVariations.FieldName = "VariationCount";
            itemVariations.Name = "itemVariations";
            itemVariations.Visible = true;
            itemVariations.VisibleIndex = 19;
            // 
            // itemVendor
            // 
            itemVendor.Caption = "Vendor";
            itemVendor.FieldName = "CompanyID";
            itemVendor.Name = "itemVendor";
            itemVendor.Visible = true;
            itemVendor.VisibleIndex = 20;
            // 
            // btnClearReservations
            // 
            btnClearReservations.Caption = "Clear Reservations";
            btnClearReservations.Id = 11;
            btnClearReservations.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearReservations.ImageOptions.SvgImage");
            btnClearReservations.Name = "btnClearReservations";
            btnClearReservations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClearReservations_ItemClick);
            // 
            // InventoryStock
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridTemplateControl1);
            Controls.Add(rbnInventoryStock);
            Controls.Add(ribbonStatusBar);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "InventoryStock";
            Size = new System.Drawing.Size(1504, 829);
            Load += new System.EventHandler(InventoryStock_Load);
            ((System.ComponentModel.ISupportInitialize)rbnInventoryStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).EndInit();
            gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).EndInit();
            gridTemplateControl1.SplitContainer.ResumeLayout(false);
            gridTemplateControl1.ResumeLayout(false);
            gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridInventoryItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewInventoryItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
