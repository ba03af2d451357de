/*
 * Shows a grid of warehouses above a tabbed area whose task tabs all act on the focused warehouse.
 * On load it sets the ribbon, loads the warehouses the user may see, offers to clear expired
 * reservations, and opens an Items tab that cannot be closed. Row focus changes go through
 * SwitchWarehouseAsync, which stores the choice in _selectedWarehouse, updates the ribbon, and
 * pushes it to open tabs that implement IWarehouseModuleTab. Parts reach a warehouse from the Add
 * Parts tab or by dropping a list of master parts on the grid. Both paths confirm first, then
 * re-query the grid with the same warehouse focused.
 */
using DevExpress.XtraBars;
using mirevik.MasterParts;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views;

namespace mirevik
{
    public class InventoryModule : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The warehouse that ribbon actions and new tabs work on. While it is null,
        /// UpdateRibbonState disables the per-warehouse buttons and RequireWarehouse refuses.
        /// </summary>
        private EMInventoryWarehouse _selectedWarehouse;
        /// <summary>
        /// Raised by each SwitchWarehouseAsync call. A running switch compares its captured copy
        /// with this value after each await and stops once a newer switch has begun.
        /// </summary>
        private int _switchToken;

        private RibbonControl ribbon;
        private RibbonPage rbnPageMain;
        private RibbonPageGroup rbnGroupWarehouse;
        private RibbonPageGroup rbnGroupView;
        private RibbonPageGroup rbnGroupTasks;
        private RibbonPageGroup rbnGroupReporting;
        private DevExpress.XtraBars.BarButtonItem btnAddNewWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnBulkEditItems;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseOrders;
        private DevExpress.XtraBars.BarButtonItem btnIssueInventoryToOrder;
        private DevExpress.XtraBars.BarButtonItem btnAddPartsToWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnWarehouseReport;

        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private Grid_Template.GridTemplateControl gridTemplateWarehouse;
        private DevExpress.XtraGrid.GridControl gridInventoryModuleWarehouses;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryModuleWarehouses;

        private DevExpress.XtraGrid.Columns.GridColumn warehouseEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit warehouseChkEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseDescription;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseInventoryCost;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseShipToName;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseShipToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseShipToAddress;
        private DevExpress.XtraGrid.Columns.GridColumn warehouseShipToCity;

        private XtraUserControl pnlTabHost;
        private DevExpress.XtraBars.Docking2010.DocumentManager docManagerInventory;
        private TabbedView tabbedViewInventory;

        private System.ComponentModel.IContainer components = null;

        public InventoryModule()
        {
            InitializeComponent();
        }

        // ==================== LOAD ====================

        private async void InventoryModule_Load(object sender, EventArgs e)
        {
            // Order matters here. The ribbon starts disabled because nothing is selected yet.
            // LoadWarehousesAsync then selects the focused row. CreateItemsTab runs last so it can
            // read that selection; with no warehouses it receives 0 for both IDs.
            try
            {
                UpdateRibbonState();
                await LoadWarehousesAsync();
                CreateItemsTab();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// When focusWarehouseId is given, the row with that ID is refocused after rebinding.
        /// Otherwise whatever row the grid focuses after binding becomes the selection.
        /// </summary>
        private async System.Threading.Tasks.Task LoadWarehousesAsync(int? focusWarehouseId = null)
        {
            List<EMInventoryWarehouse> warehouses;

            // The context is disposed before the grid binds. The list must therefore be complete
            // by then, and the reservation check must run inside the block.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
            {
                EMInventoryRepository invRepo = new EMInventoryRepository(context);

                // Users with any granted corporate divisions get only the warehouses the
                // repository returns for those divisions; the others get every warehouse.
                if (em7User.CurrentUser.GrantedCorporateDivisions.Count > 0)
                    warehouses = await invRepo.GetWarehousesByGrantedCorpDivsAsync(em7User.CurrentUser.GrantedInCorpDivs);
                else
                    warehouses = await invRepo.GetWarehousesAsync();

                // This shows one blocking Yes/No prompt per warehouse with expired reservations
                // before the grid is filled.
                await CheckExpiredReservations(invRepo, warehouses);
            }

            // Unhooking the handler stops the rebind and refocus from switching once per
            // intermediate row. The finally block rehooks it even if binding throws, and the
            // single explicit switch below covers the final row.
            viewInventoryModuleWarehouses.FocusedRowChanged -= viewInventoryModuleWarehouses_FocusedRowChanged;
            try
            {
                gridInventoryModuleWarehouses.DataSource = warehouses;

                if (focusWarehouseId.HasValue)
                {
                    // A negative handle means no row has that ID, for example a warehouse outside
                    // the user's divisions. In that case the grid keeps its default focus.
                    int rowHandle = viewInventoryModuleWarehouses.LocateByValue("ID", focusWarehouseId.Value);
                    if (rowHandle >= 0)
                        viewInventoryModuleWarehouses.FocusedRowHandle = rowHandle;
                }
            }
            finally
            {
                viewInventoryModuleWarehouses.FocusedRowChanged += viewInventoryModuleWarehouses_FocusedRowChanged;
            }

            // If the focused ID is unchanged, SwitchWarehouseAsync only swaps in the fresh object
            // and refreshes the ribbon. It does not push the warehouse to the tabs again.
            await SwitchWarehouseAsync(GetFocusedWarehouse());
        }

        /// <summary>
        /// ReservedLength is parsed as a day count; empty or non-integer text skips the warehouse.
        /// Example: "30" with 4 expired items gives one prompt naming 4 items and 30 days. Yes
        /// calls UnreserveExpiredItemsAsync with the warehouse ID and 30.
        /// </summary>
        private async System.Threading.Tasks.Task CheckExpiredReservations(EMInventoryRepository invRepo, List<EMInventoryWarehouse> warehouses)
        {
            foreach (EMInventoryWarehouse warehouse in warehouses)
            {
                if (string.IsNullOrEmpty(warehouse.ReservedLength))
                    continue;

                if (!int.TryParse(warehouse.ReservedLength, out int days))
                    continue;

                int expiredCount = await invRepo.GetExpiredReservedItemCountAsync(warehouse.ID, days);
                if (expiredCount > 0)
                {
                    DialogResult result = XtraMessageBox.Show(
                        $"Warehouse '{warehouse.Name}' has {expiredCount} item(s) reserved for more than {days} days. Would you like to make them available again?",
                        "Expired Reservations Found",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        await invRepo.UnreserveExpiredItemsAsync(warehouse.ID, days);
                }
            }
        }

        private EMInventoryWarehouse GetFocusedWarehouse()
        {
            return viewInventoryModuleWarehouses.GetFocusedRow() as EMInventoryWarehouse;
        }

        // ==================== GRID INTERACTION ====================

        private async void viewInventoryModuleWarehouses_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles are not data rows and are ignored, so _selectedWarehouse keeps its
            // last value.
            if (e.FocusedRowHandle < 0)
                return;

            try
            {
                // The handler is async void, so exceptions must be caught here to reach ShowError
                // instead of escaping the handler.
                await SwitchWarehouseAsync(viewInventoryModuleWarehouses.GetRow(e.FocusedRowHandle) as EMInventoryWarehouse);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void viewInventoryModuleWarehouses_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and must be converted to the grid's client
            // space for hit testing. Clicks on headers or empty space fail the row check.
            var hitInfo = viewInventoryModuleWarehouses.CalcHitInfo(
                gridInventoryModuleWarehouses.PointToClient(MousePosition));

            if (!hitInfo.InRow && !hitInfo.InRowCell)
                return;

            // An existing warehouse opens with its ID; the Add New Warehouse button passes 0 to
            // the same editor.
            if (viewInventoryModuleWarehouses.GetRow(hitInfo.RowHandle) is EMInventoryWarehouse warehouse)
                OpenWarehouseEditor(warehouse.ID);
        }

        // ==================== TAB COORDINATION ====================

        // Records the selected warehouse and tells every open warehouse-aware tab about it.
        private async System.Threading.Tasks.Task SwitchWarehouseAsync(EMInventoryWarehouse warehouse)
        {
            // Example: a switch to A takes token 1 and awaits tab 1. The user then focuses B,
            // which takes token 2. When A's await returns, 1 is not 2, so A stops and only B goes
            // on updating tabs.
            _switchToken++;
            int token = _switchToken;

            // Warehouses are compared by ID, so a reloaded object for the same warehouse counts as
            // unchanged. Null against null also counts as unchanged; null against any warehouse
            // counts as a change.
            bool sameWarehouse = warehouse?.ID == _selectedWarehouse?.ID;
            _selectedWarehouse = warehouse;
            UpdateRibbonState();

            if (sameWarehouse)
                return;

            // The documents are copied to a list so tabs opened or closed during an await cannot
            // disturb the enumeration.
            foreach (BaseDocument document in tabbedViewInventory.Documents.ToList())
            {
                if (token != _switchToken)
                    return; // another warehouse change already won this race

                // Tabs without IWarehouseModuleTab keep whatever warehouse they were built with.
                if (!(document.Control is IWarehouseModuleTab tab))
                    continue;

                await tab.SetWarehouseAsync(warehouse);
            }
        }

        // ==================== RIBBON ====================

        private void UpdateRibbonState()
        {
            // All five per-warehouse buttons follow the selection; Add New Warehouse is never
            // changed here.
            bool enabled = _selectedWarehouse != null;

            btnBulkEditItems.Enabled = enabled;
            btnPurchaseOrders.Enabled = enabled;
            btnIssueInventoryToOrder.Enabled = enabled;
            btnAddPartsToWarehouse.Enabled = enabled;
            btnWarehouseReport.Enabled = enabled;
        }

        /// <summary>
        /// This is a second check for paths that skip the disabled buttons, such as the Receiving
        /// callback from the Purchase Orders tab.
        /// </summary>
        private bool RequireWarehouse()
        {
            if (_selectedWarehouse != null)
                return true;

            XtraMessageBox.Show("Select a warehouse first.", "No Warehouse Selected",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // ==================== TAB CREATION ====================

        private void CreateItemsTab()
        {
            // The Items tab gets the warehouse ID and division as numbers, or 0 for each when
            // nothing is selected. Disabling AllowClose keeps the user from closing it.
            var control = new InventoryStock(_selectedWarehouse?.ID ?? 0, _selectedWarehouse?.CorporateDivisionID ?? 0, hostedInModule: true);
            var doc = CreateTab(control, "Items");
            doc.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
        }

        // Every module tab goes through here: dock and show the control, attach a DocumentSettings
        // carrying the caption, add it to the view and activate it.
        private BaseDocument CreateTab(Control control, string caption)
        {
            control.Dock = DockStyle.Fill;
            control.Show();

            // BeginUpdate and EndUpdate bundle the add and the activate into one update of the
            // tabbed view.
            tabbedViewInventory.BeginUpdate();

            DocumentSettings settings = new DocumentSettings();
            settings.Caption = caption;
            // The settings are attached before AddDocument so the caption is already on the
            // control when the document is created.
            DevExpress.Utils.Base.BasePropertiesProvider.Attach(control, settings);

            BaseDocument doc = tabbedViewInventory.AddDocument(control);
            tabbedViewInventory.ActivateDocument(control);

            tabbedViewInventory.EndUpdate();
            return doc;
        }

        // Single-instance tab lookup and focus helpers.
        private BaseDocument FindDocument<T>() where T : Control
        {
            // Only the first document whose control is of type T is returned, so each tab type is
            // handled as a single instance.
            return tabbedViewInventory.Documents.FirstOrDefault(d => d.Control is T);
        }

        /// <summary>
        /// createControl runs only when no tab of type T exists, so a repeat click just reactivates
        /// the tab without building a new control.
        /// </summary>
        private void ActivateOrCreate<T>(string caption, Func<T> createControl) where T : Control
        {
            var existing = FindDocument<T>();
            if (existing != null)
                tabbedViewInventory.ActivateDocument(existing.Control);
            else
                CreateTab(createControl(), caption);
        }

        // ==================== RIBBON ACTIONS ====================

        private void btnAddNewWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWarehouseEditor(0);
        }

        private void btnBulkEditItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RequireWarehouse()) return;

            ActivateOrCreate("Bulk Edit Items", () => new AvailableInventoryDetails(_selectedWarehouse.ID));
        }

        private void btnPurchaseOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RequireWarehouse()) return;

			// The Purchase Orders tab gets the whole warehouse object, plus a callback that opens
			// the Receiving tab in this module.
			ActivateOrCreate("Purchase Orders", () => new ctlVendorAckAndCosting(_selectedWarehouse) { OnReceiveRequested = OpenReceivingTab });
		}

		private void OpenReceivingTab()
        {
            if (!RequireWarehouse()) return;

            // InventoryChanged is subscribed only when the Receiving control is created, so each
            // control has exactly one subscription.
            ActivateOrCreate("Receiving", () =>
            {
                var receiving = new InventoryReceiving(_selectedWarehouse.ID, InventoryReceivingMode.PurchaseOrders);
                receiving.InventoryChanged += Receiving_InventoryChanged;
                return receiving;
            });
        }

        /// <summary>
        /// After a receipt, this reloads the Items and Purchase Orders tabs; either may be closed
        /// or never opened, so each is null-checked.
        /// </summary>
        private async void Receiving_InventoryChanged(object sender, EventArgs e)
        {
            try
            {
                // refresh only control can update.
                var stockControl = FindDocument<InventoryStock>()?.Control as InventoryStock;
                if (stockControl != null)
                    await stockControl.LoadInventoryItems();

                var vendorAckControl = FindDocument<ctlVendorAckAndCosting>()?.Control as ctlVendorAckAndCosting;
                if (vendorAckControl != null)
                    await vendorAckControl.LoadPOs(true);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

		private void btnIssueInventoryToOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RequireWarehouse()) return;

            ActivateOrCreate("Issue Inventory", () => new InventoryIssuance(_selectedWarehouse.ID));
        }

        private async void btnAddPartsToWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RequireWarehouse()) return;

            try
            {
                // The existing tab is checked before the vendor query, so a repeat click makes no
                // database call.
                var existing = FindDocument<ctlSearchParts>();
                if (existing != null)
                {
                    tabbedViewInventory.ActivateDocument(existing.Control);
                    return;
                }

                Dictionary<int, string> vendors;
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
                {
				    var activeVendors = await new EMCompanyRepository(context).GetVendorsForDropDownAsync();
				    // The dictionary is keyed by vendor ID, and ToDictionary throws if two vendors
				    // share an ID.
				    vendors = activeVendors.ToDictionary(x => x.ID, x => x.Name);
                }

                // OnPartsChosen is bound to the one-argument overload, which reads
                // _selectedWarehouse when parts are chosen. Changing the grid row while the tab is
                // open therefore changes the target.
                ctlSearchParts control = new ctlSearchParts(vendors)
                {
                    OnPartsChosen = ConfirmAndAddPartsAsync,
                    AddPartsButtonText = "Add to Selected Warehouse"
                };

                CreateTab(control, "Add Parts");
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private async System.Threading.Tasks.Task ConfirmAndAddPartsAsync(List<EMMasterPart> parts)
        {
            await ConfirmAndAddPartsAsync(parts, _selectedWarehouse);
        }

        // Adds the given master parts to an explicitly given warehouse after confirmation.
        private async System.Threading.Tasks.Task ConfirmAndAddPartsAsync(List<EMMasterPart> parts, EMInventoryWarehouse warehouse)
        {
            // A null or empty list returns silently, without any prompt.
            if (parts == null || parts.Count == 0)
                return;

            // The warehouse is null when nothing is selected and the drop missed every row.
            if (warehouse == null)
            {
                XtraMessageBox.Show("No warehouse selected. Please select a warehouse then try again.", "No Warehouse Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult confirm = XtraMessageBox.Show(
                $"Add {parts.Count} part(s) to warehouse '{warehouse.Name}'?",
                "Confirm Add Parts",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes)
                return;

            await AddPartsToWarehouseAsync(parts, warehouse.ID);
        }

        private async System.Threading.Tasks.Task AddPartsToWarehouseAsync(List<EMMasterPart> parts, int warehouseId)
        {
            // The warehouse grid shows a loading panel during the save and reload. The finally
            // block hides it even if either step throws.
            viewInventoryModuleWarehouses.LoadingPanelVisible = true;
            try
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
                {
                    EMInventoryRepository invRepo = new EMInventoryRepository(context);
                    await invRepo.AddPartsToWarehouseAsync(warehouseId, parts);
                }

                // Re-query the grid, restore focus, then reload the Items tab.
                await LoadWarehousesAsync(warehouseId);
                var inventoryStock = FindDocument<InventoryStock>()?.Control as InventoryStock;
                if (inventoryStock != null)
                    await inventoryStock.LoadInventoryItems();
            }
            finally
            {
                viewInventoryModuleWarehouses.LoadingPanelVisible = false;
            }
        }

        private async void gridWarehouse_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                {
					List<EMMasterPart> parts = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    // The default target is the selected warehouse; dropping on a row overrides
                    // it. Example: with A selected, dropping on row B makes the prompt and the
                    // insert name B.
                    EMInventoryWarehouse target = _selectedWarehouse;

                    var hitInfo = viewInventoryModuleWarehouses.CalcHitInfo(gridInventoryModuleWarehouses.PointToClient(new Point(e.X, e.Y)));
                    if (hitInfo.InRow || hitInfo.InRowCell)
                        if (viewInventoryModuleWarehouses.GetRow(hitInfo.RowHandle) is EMInventoryWarehouse rowWarehouse)
                            target = rowWarehouse;

                    await ConfirmAndAddPartsAsync(parts, target);
                }
            }
            catch (Exception ex)
            {
                // Errors here use their own message text instead of ShowError.
                XtraMessageBox.Show("An error occurred while adding Parts to Warehouse:\n\n" + ex.Message);
            }
        }

        private void gridWarehouse_DragOver(object sender, DragEventArgs e)
        {
            // The Copy effect is offered only while the payload is a List<EMMasterPart>; any other
            // payload gets None.
            e.Effect = e.Data.GetDataPresent(typeof(List<EMMasterPart>)) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void gridWarehouse_DragEnter(object sender, DragEventArgs e)
        {
            // Unlike DragOver, this leaves the effect untouched for other payloads.
            if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                e.Effect = DragDropEffects.Copy;
        }

        private void btnWarehouseReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenWarehouseReport();
        }

        // ==================== WAREHOUSE REPORT ====================

        private void OpenWarehouseReport()
        {
            if (!RequireWarehouse()) return;

            // Every argument is passed as a string. The first title trims the warehouse name; the
            // second uses it as stored.
            subs.OpenReport(
                "InvWarehouse",
                Globals.LoggedInUser.ID.ToString(),
                "0",
                _selectedWarehouse.ID.ToString(),
                "Warehouse Report " + _selectedWarehouse.Name?.Trim(),
                $"Warehouse Report - {_selectedWarehouse.ID} for {_selectedWarehouse.Name}");
        }

        // ==================== ADD NEW WAREHOUSE ====================

        private void OpenWarehouseEditor(int warehouseId)
        {
            var editor = new AddNewWarehouse(warehouseId);
            // Task.Yield lets the code that raised Saved finish before the editor's host form is
            // closed. The reload then focuses the saved warehouse, or the current one when saved
            // is null.
            editor.Saved += async (_, saved) =>
            {
                try
                {
                    await System.Threading.Tasks.Task.Yield();

                    editor.ParentForm?.Close();

                    await LoadWarehousesAsync(saved?.ID ?? _selectedWarehouse?.ID);
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            };

            // The editor is hosted in a tool window; the Saved handler above closes that window
            // through ParentForm.
            subs.AddDXToolWindow(editor, "New / Edit Inventory Warehouse");
        }

        // ==================== ERROR ====================

        private static void ShowError(Exception ex)
        {
            XtraMessageBox.Show("An error occurred:\n\n" + ex.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // ==================== DESIGNER ====================

        protected override void Dispose(bool disposing)
        {
            // components owns the DocumentManager and TabbedView, so disposing it releases them
            // along with this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ribbon sits above a vertical split: the warehouse grid, inside a template whose
        /// first panel is collapsed, over the tab host. The grid accepts drops and wires the drag,
        /// double-click and focus handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryModule));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnAddNewWarehouse = new DevExpress.XtraBars.BarButtonItem();
			this.btnBulkEditItems = new DevExpress.XtraBars.BarButtonItem();
			this.btnPurchaseOrders = new DevExpress.XtraBars.BarButtonItem();
			this.btnIssueInventoryToOrder = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddPartsToWarehouse = new DevExpress.XtraBars.BarButtonItem();
			this.btnWarehouseReport = new DevExpress.XtraBars.BarButtonItem();
			this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rbnGroupWarehouse = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbnGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbnGroupTasks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbnGroupReporting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridTemplateWarehouse = new mirevik.Grid_Template.GridTemplateControl();
			this.gridInventoryModuleWarehouses = new DevExpress.XtraGrid.GridControl();
			this.viewInventoryModuleWarehouses = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.warehouseEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseChkEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.warehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseInventoryCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseShipToName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseShipToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseShipToAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.warehouseShipToCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTabHost = new DevExpress.XtraEditors.XtraUserControl();
			this.docManagerInventory = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this.tabbedViewInventory = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).BeginInit();
			this.splitMain.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).BeginInit();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer.Panel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer.Panel2)).BeginInit();
			this.gridTemplateWarehouse.SplitContainer.Panel2.SuspendLayout();
			this.gridTemplateWarehouse.SplitContainer.SuspendLayout();
			this.gridTemplateWarehouse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridInventoryModuleWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewInventoryModuleWarehouses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warehouseChkEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.docManagerInventory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedViewInventory)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnAddNewWarehouse,
            this.btnBulkEditItems,
            this.btnPurchaseOrders,
            this.btnIssueInventoryToOrder,
            this.btnAddPartsToWarehouse,
            this.btnWarehouseReport});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 7;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
			this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this.ribbon.ShowPageKeyTipsMode = DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode.Show;
			this.ribbon.ShowQatLocationSelector = false;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.Size = new System.Drawing.Size(1452, 127);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnAddNewWarehouse
			// 
			this.btnAddNewWarehouse.Caption = "Add New Warehouse";
			this.btnAddNewWarehouse.Id = 1;
			this.btnAddNewWarehouse.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_store";
			this.btnAddNewWarehouse.Name = "btnAddNewWarehouse";
			this.btnAddNewWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewWarehouse_ItemClick);
			// 
			// btnBulkEditItems
			// 
			this.btnBulkEditItems.Caption = "Bulk Edit Items";
			this.btnBulkEditItems.Hint = "Lost/Stolen, Clear reservations, Issue, etc";
			this.btnBulkEditItems.Id = 2;
			this.btnBulkEditItems.ImageOptions.ImageUri.Uri = "Edit";
			this.btnBulkEditItems.Name = "btnBulkEditItems";
			this.btnBulkEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBulkEditItems_ItemClick);
			// 
			// btnPurchaseOrders
			// 
			this.btnPurchaseOrders.Caption = "Purchase Orders";
			this.btnPurchaseOrders.Hint = "View PO\'s, Acknowledgements, Bills, Receive";
			this.btnPurchaseOrders.Id = 3;
			this.btnPurchaseOrders.ImageOptions.ImageUri.Uri = "business%20objects/bo_order";
			this.btnPurchaseOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPurchaseOrders.ImageOptions.SvgImage")));
			this.btnPurchaseOrders.Name = "btnPurchaseOrders";
			this.btnPurchaseOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseOrders_ItemClick);
			// 
			// btnIssueInventoryToOrder
			// 
			this.btnIssueInventoryToOrder.Caption = "Issue Inventory to Order";
			this.btnIssueInventoryToOrder.Id = 4;
			this.btnIssueInventoryToOrder.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow4down";
			this.btnIssueInventoryToOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIssueInventoryToOrder.ImageOptions.SvgImage")));
			this.btnIssueInventoryToOrder.Name = "btnIssueInventoryToOrder";
			this.btnIssueInventoryToOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueInventoryToOrder_ItemClick);
			// 
			// btnAddPartsToWarehouse
			// 
			this.btnAddPartsToWarehouse.Caption = "Add Parts To Selected Warehouse";
			this.btnAddPartsToWarehouse.Id = 5;
			this.btnAddPartsToWarehouse.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_package";
			this.btnAddPartsToWarehouse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddPartsToWarehouse.ImageOptions.SvgImage")));
			this.btnAddPartsToWarehouse.Name = "btnAddPartsToWarehouse";
			this.btnAddPartsToWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddPartsToWarehouse_ItemClick);
			// 
			// btnWarehouseReport
			// 
			this.btnWarehouseReport.Caption = "Warehouse Report";
			this.btnWarehouseReport.Id = 6;
			this.btnWarehouseReport.ImageOptions.ImageUri.Uri = "print/print";
			this.btnWarehouseReport.Name = "btnWarehouseReport";
			this.btnWarehouseReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWarehouseReport_ItemClick);
			// 
			// rbnPageMain
			// 
			this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupWarehouse,
            this.rbnGroupView,
            this.rbnGroupTasks,
            this.rbnGroupReporting});
			this.rbnPageMain.Name = "rbnPageMain";
			this.rbnPageMain.Text = "Inventory";
			// 
			// rbnGroupWarehouse
			// 
			this.rbnGroupWarehouse.ItemLinks.Add(this.btnAddNewWarehouse);
			this.rbnGroupWarehouse.Name = "rbnGroupWarehouse";
			this.rbnGroupWarehouse.Text = "Warehouse";
			// 
			// rbnGroupView
			// 
			this.rbnGroupView.ItemLinks.Add(this.btnBulkEditItems);
			this.rbnGroupView.ItemLinks.Add(this.btnPurchaseOrders);
			this.rbnGroupView.Name = "rbnGroupView";
			this.rbnGroupView.Text = "View For Selected Warehouse";
			// 
			// rbnGroupTasks
			// 
			this.rbnGroupTasks.ItemLinks.Add(this.btnIssueInventoryToOrder);
			this.rbnGroupTasks.ItemLinks.Add(this.btnAddPartsToWarehouse);
			this.rbnGroupTasks.Name = "rbnGroupTasks";
			this.rbnGroupTasks.Text = "Tasks";
			// 
			// rbnGroupReporting
			// 
			this.rbnGroupReporting.ItemLinks.Add(this.btnWarehouseReport);
			this.rbnGroupReporting.Name = "rbnGroupReporting";
			this.rbnGroupReporting.Text = "Reporting";
			// 
			// splitMain
			// 
			this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMain.Horizontal = false;
			this.splitMain.Location = new System.Drawing.Point(0, 127);
			this.splitMain.Name = "splitMain";
			// 
			// splitMain.Panel1
			// 
			this.splitMain.Panel1.Controls.Add(this.gridTemplateWarehouse);
			this.splitMain.Panel1.Text = "Panel1";
			// 
			// splitMain.Panel2
			// 
			this.splitMain.Panel2.Controls.Add(this.pnlTabHost);
			this.splitMain.Panel2.Text = "Panel2";
			this.splitMain.Size = new System.Drawing.Size(1452, 648);
			this.splitMain.SplitterPosition = 220;
			this.splitMain.TabIndex = 1;
			// 
			// gridTemplateWarehouse
			// 
			this.gridTemplateWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTemplateWarehouse.Location = new System.Drawing.Point(0, 0);
			this.gridTemplateWarehouse.Margin = new System.Windows.Forms.Padding(4);
			this.gridTemplateWarehouse.Name = "gridTemplateWarehouse";
			this.gridTemplateWarehouse.Size = new System.Drawing.Size(1452, 220);
			// 
			// gridTemplateWarehouse.SplitContainer
			// 
			this.gridTemplateWarehouse.SplitContainer.Collapsed = true;
			this.gridTemplateWarehouse.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this.gridTemplateWarehouse.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTemplateWarehouse.SplitContainer.Location = new System.Drawing.Point(0, 0);
			this.gridTemplateWarehouse.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
			this.gridTemplateWarehouse.SplitContainer.Name = "SplitContainer";
			// 
			// gridTemplateWarehouse.SplitContainer.Panel1
			// 
			this.gridTemplateWarehouse.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gridTemplateWarehouse.SplitContainer.Panel1.Text = "Panel1";
			// 
			// gridTemplateWarehouse.SplitContainer.Panel2
			// 
			this.gridTemplateWarehouse.SplitContainer.Panel2.Controls.Add(this.gridInventoryModuleWarehouses);
			this.gridTemplateWarehouse.SplitContainer.Panel2.Text = "Panel2";
			this.gridTemplateWarehouse.SplitContainer.Size = new System.Drawing.Size(1452, 220);
			this.gridTemplateWarehouse.SplitContainer.SplitterPosition = 252;
			this.gridTemplateWarehouse.SplitContainer.TabIndex = 1;
			this.gridTemplateWarehouse.TabIndex = 0;
			// 
			// gridInventoryModuleWarehouses
			// 
			this.gridInventoryModuleWarehouses.AllowDrop = true;
			this.gridInventoryModuleWarehouses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridInventoryModuleWarehouses.Location = new System.Drawing.Point(0, 0);
			this.gridInventoryModuleWarehouses.MainView = this.viewInventoryModuleWarehouses;
			this.gridInventoryModuleWarehouses.MenuManager = this.ribbon;
			this.gridInventoryModuleWarehouses.Name = "gridInventoryModuleWarehouses";
			this.gridInventoryModuleWarehouses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.warehouseChkEnabled});
			this.gridInventoryModuleWarehouses.Size = new System.Drawing.Size(1440, 220);
			this.gridInventoryModuleWarehouses.TabIndex = 0;
			this.gridInventoryModuleWarehouses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryModuleWarehouses});
			this.gridInventoryModuleWarehouses.DragEnter += gridWarehouse_DragEnter;
			this.gridInventoryModuleWarehouses.DragOver += gridWarehouse_DragOver;
			this.gridInventoryModuleWarehouses.DragDrop += gridWarehouse_DragDrop;
			// 
			// viewInventoryModuleWarehouses
			// 
			this.viewInventoryModuleWarehouses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.warehouseEnabled,
            this.warehouseName,
            this.warehouseDescription,
            this.warehouseInventoryCost,
            this.warehouseShipToName,
            this.warehouseShipToLocation,
            this.warehouseShipToAddress,
            this.warehouseShipToCity});
			this.viewInventoryModuleWarehouses.GridControl = this.gridInventoryModuleWarehouses;
			this.viewInventoryModuleWarehouses.Name = "viewInventoryModuleWarehouses";
			this.viewInventoryModuleWarehouses.OptionsBehavior.Editable = false;
			this.viewInventoryModuleWarehouses.OptionsFind.AlwaysVisible = true;
			this.viewInventoryModuleWarehouses.OptionsView.ShowGroupPanel = false;
			this.viewInventoryModuleWarehouses.DoubleClick += new System.EventHandler(this.viewInventoryModuleWarehouses_DoubleClick);
			this.viewInventoryModuleWarehouses.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewInventoryModuleWarehouses_FocusedRowChanged);
			// 
			// warehouseEnabled
			// 
			this.warehouseEnabled.Caption = "Enabled";
			this.warehouseEnabled.ColumnEdit = this.warehouseChkEnabled;
			this.warehouseEnabled.FieldName = "Enabled";
			this.warehouseEnabled.Name = "warehouseEnabled";
			this.warehouseEnabled.Visible = true;
			this.warehouseEnabled.VisibleIndex = 0;
			// 
			// warehouseChkEnabled
			// 
			this.warehouseChkEnabled.AutoHeight = false;
			this.warehouseChkEnabled.Name = "warehouseChkEnabled";
			// 
			// warehouseName
			// 
			this.warehouseName.Caption = "Warehouse";
			this.warehouseName.FieldName = "Name";
			this.warehouseName.Name = "warehouseName";
			this.warehouseName.Visible = true;
			this.warehouseName.VisibleIndex = 1;
			// 
			// warehouseDescription
			// 
			this.warehouseDescription.Caption = "Description";
			this.warehouseDescription.FieldName = "Description";
			this.warehouseDescription.Name = "warehouseDescription";
			this.warehouseDescription.Visible = true;
			this.warehouseDescription.VisibleIndex = 2;
			// 
			// warehouseInventoryCost
			// 
			this.warehouseInventoryCost.Caption = "Inventory Cost";
			this.warehouseInventoryCost.DisplayFormat.FormatString = "c2";
			this.warehouseInventoryCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.warehouseInventoryCost.FieldName = "InventoryCost";
			this.warehouseInventoryCost.Name = "warehouseInventoryCost";
			this.warehouseInventoryCost.Visible = true;
			this.warehouseInventoryCost.VisibleIndex = 3;
			// 
			// warehouseShipToName
			// 
			this.warehouseShipToName.Caption = "Ship To";
			this.warehouseShipToName.FieldName = "Company.Name";
			this.warehouseShipToName.Name = "warehouseShipToName";
			this.warehouseShipToName.Visible = true;
			this.warehouseShipToName.VisibleIndex = 4;
			// 
			// warehouseShipToLocation
			// 
			this.warehouseShipToLocation.Caption = "Ship To Location";
			this.warehouseShipToLocation.FieldName = "Company.Location";
			this.warehouseShipToLocation.Name = "warehouseShipToLocation";
			this.warehouseShipToLocation.Visible = true;
			this.warehouseShipToLocation.VisibleIndex = 5;
			// 
			// warehouseShipToAddress
			// 
			this.warehouseShipToAddress.Caption = "Ship to Address";
			this.warehouseShipToAddress.FieldName = "Company.Address";
			this.warehouseShipToAddress.Name = "warehouseShipToAddress";
			this.warehouseShipToAddress.Visible = true;
			this.warehouseShipToAddress.VisibleIndex = 6;
			// 
			// warehouseShipToCity
			// 
			this.warehouseShipToCity.Caption = "Ship To City";
			this.warehouseShipToCity.FieldName = "Company.ZipCodeInfo.City";
			this.warehouseShipToCity.Name = "warehouseShipToCity";
			this.warehouseShipToCity.Visible = true;
			this.warehouseShipToCity.VisibleIndex = 7;
			// 
			// pnlTabHost
			// 
			this.pnlTabHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabHost.Location = new System.Drawing.Point(0, 0);
			this.pnlTabHost.Name = "pnlTabHost";
			this.pnlTabHost.Size = new System.Drawing.Size(1452, 416);
			this.pnlTabHost.TabIndex = 0;
			// 
			// docManagerInventory
			// 
			this.docManagerInventory.ContainerControl = this.pnlTabHost;
			this.docManagerInventory.MenuManager = this.ribbon;
			this.docManagerInventory.View = this.tabbedViewInventory;
			this.docManagerInventory.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedViewInventory});
			// 
			// tabbedViewInventory
			// 
			this.tabbedViewInventory.DocumentProperties.AllowFloat = false;
			// 
			// InventoryModule
			// 
			this.AccessibleDescription = "Inventory Module";
			this.AccessibleName = "Inventory Module";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.splitMain);
			this.Controls.Add(this.ribbon);
			this.Name = "InventoryModule";
			this.Size = new System.Drawing.Size(1452, 775);
			this.Load += new System.EventHandler(this.InventoryModule_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).EndInit();
			this.splitMain.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).EndInit();
			this.splitMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
			this.splitMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer.Panel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer.Panel2)).EndInit();
			this.gridTemplateWarehouse.SplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTemplateWarehouse.SplitContainer)).EndInit();
			this.gridTemplateWarehouse.SplitContainer.ResumeLayout(false);
			this.gridTemplateWarehouse.ResumeLayout(false);
			this.gridTemplateWarehouse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridInventoryModuleWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewInventoryModuleWarehouses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warehouseChkEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.docManagerInventory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedViewInventory)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
