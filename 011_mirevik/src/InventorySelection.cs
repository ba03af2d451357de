/*
 * Lets the user pick one of a project's customer orders, shows that order's inventory rows in a
 * read-only multi-select grid, and allocates the selected rows through the inventory repository.
 * On load, the order lookup is filled first and then the grid; every later grid reload reads the
 * order ID from the lookup's EditValue, which is the state the handlers share. Allocation walks
 * the selected rows one at a time, skips substitute rows and rows with nothing outstanding, and
 * then reloads the grid. Each repository call opens its own data context in a using block, so no
 * connection is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Threading.Tasks;

namespace mirevik
{
    public class InventorySelection : DevExpress.XtraEditors.XtraForm
    {
        #region non-control fields
        /// <summary>
        /// Project whose orders fill the lookup. It is set once in the constructor and passed to
        /// every allocation call and every View Allocations window.
        /// </summary>
        int _projectID;
        #endregion
        #region control fields
        DevExpress.XtraLayout.LayoutControl layoutControlInventoryAllocations;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        DevExpress.XtraEditors.LookUpEdit cboCustomerOrder;
        private DevExpress.XtraEditors.SimpleButton btnViewAllocations;
        private DevExpress.XtraEditors.SimpleButton btnAllocateSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnAllocateSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnViewAllocations;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboChooseCustomerOrder;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridAllocateInventoryToOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryToAllocate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridInventory;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public InventorySelection(int projID)
        {
            InitializeComponent();
            this._projectID = projID;
            // Multi-select lets both buttons act on several rows at once; turning editing off
            // means the cell values read back are exactly the loaded values.
            viewInventoryToAllocate.OptionsSelection.MultiSelect = true;
            viewInventoryToAllocate.OptionsBehavior.Editable = false;

            // Loading is started from Load instead of the constructor, so the async calls run
            // against a fully constructed form.
            this.Load += InventorySelection_Load;
        }
        /// <summary>
        /// Being async void, nothing awaits this handler, so its exceptions must be caught here.
        /// Orders load before the grid because LoadGrid reads the lookup's EditValue.
        /// </summary>
        private async void InventorySelection_Load(object sender, EventArgs e)
        {
            try
            {
                await LoadOrdersForPO();
                await LoadGrid();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred:\n\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With exactly one order it is preselected, so the following LoadGrid shows its rows at
        /// once. With zero or several orders EditValue stays null and the grid stays empty until
        /// the user chooses.
        /// </summary>
        private async Task LoadOrdersForPO()
        {
            using var ctx = new jalvoTec.EMDataContext(
                            Functions.ADONet, em7User.CurrentUser.UserID);
            var repo = new EMInventoryRepository(ctx);

            List<EMOrder> orders = await repo.GetOrdersForProjectAsync(_projectID);

            // columns
            cboCustomerOrder.Properties.Columns.Clear();
            // Columns are cleared first so that a repeated call does not add duplicate columns.
            cboCustomerOrder.Properties.Columns.AddRange(new[]
            {
                new LookUpColumnInfo("ID",   "Order #", 70),
                new LookUpColumnInfo("Name", "Order Name")
    });
            cboCustomerOrder.Properties.NullText = "";
            cboCustomerOrder.Properties.TextEditStyle = TextEditStyles.Standard;
            cboCustomerOrder.Properties.SearchMode = SearchMode.AutoSearch;

            // bind
            cboCustomerOrder.Properties.DataSource = orders;
            // Because ID is the value member, EditValue holds the order ID that the other methods
            // convert with Convert.ToInt32.
            cboCustomerOrder.Properties.ValueMember = "ID";
            cboCustomerOrder.Properties.DisplayMember = "Name";

            if (orders.Count == 1) cboCustomerOrder.EditValue = orders[0].ID;

        }


        private async Task LoadGrid()
        {
            // With no order chosen the grid is emptied and the method returns before the loading
            // panel is shown.
            if (cboCustomerOrder.EditValue == null)
            {
                gridAllocateInventoryToOrder.DataSource = null;
                return;
            }

            // The panel is switched off in finally, so it disappears even when the query throws.
            // The exception still reaches the caller's catch.
            viewInventoryToAllocate.LoadingPanelVisible = true;

            try
            {
                int orderId = Convert.ToInt32(cboCustomerOrder.EditValue);

                using var ctx = new jalvoTec.EMDataContext(
                                Functions.ADONet, em7User.CurrentUser.UserID);
                var repo = new EMInventoryRepository(ctx);

                List<EMAllocationSelectionRow> rows =
                    await repo.GetAllocationSelectionAsync(orderId);

                gridAllocateInventoryToOrder.DataSource = rows;
                // These columns are only hidden, not removed: AllocateRowAsync and
                // btnViewAllocations_Click read them by field name through GetRowCellValue. This
                // runs after the data source is set, so the auto-created columns can be found.
                HideColumns("PartID", "BOMItemID", "ProcessPOID",
                            "ProjectPhaseID", "InvWarehouseID", "IsInventoryItem");

                // show the related vendor’s name without changing VendorID
                var colVendor = viewInventoryToAllocate.Columns["Vendor"];
                // If the bound rows produced no Vendor column, the rebinding is skipped.
                if (colVendor != null)
                {
                    colVendor.FieldName = "Vendor.Name";   // dot‑path works
                    colVendor.Caption = "Vendor";
                }
            }
            finally
            {
                viewInventoryToAllocate.LoadingPanelVisible = false;
            }
        }



        private async void btnAllocateSelected_Click(object sender, EventArgs e)
        {
            // The panel is shown before validation, so the finally block clears it on every exit,
            // including the early returns.
            viewInventoryToAllocate.LoadingPanelVisible = true;

            try
            {
                // Nothing loaded or nothing selected? – early exit.
                if (viewInventoryToAllocate.DataRowCount == 0
                 || viewInventoryToAllocate.SelectedRowsCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No items to allocate");
                    return;
                }

                if (cboCustomerOrder.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select an order");
                    return;
                }

                int orderId = Convert.ToInt32(cboCustomerOrder.EditValue);

                // Rows are awaited in sequence, so each allocation finishes before the next
                // starts. A failure stops the remaining rows, goes to the catch, and skips the
                // reload.
                foreach (int rowHandle in viewInventoryToAllocate.GetSelectedRows())
                {
                    // Negative handles denote group rows, which carry no row data.
                    if (rowHandle < 0) continue;

                    // --- skip substitute rows ---
                    object replaces = viewInventoryToAllocate.GetRowCellValue(rowHandle, "ReplacesThisPart");
                    // A value in ReplacesThisPart marks a substitute row, which is not allocated
                    // here.
                    if (replaces != null && replaces != DBNull.Value) continue;
                    // ----------------------------

                    int balance = Convert.ToInt32(
                        viewInventoryToAllocate.GetRowCellValue(rowHandle, "Balance"));
                    // Convert.ToInt32 of a null cell gives 0, so a row without a balance is
                    // skipped as well.
                    if (balance <= 0) continue;   // nothing to do

                    await AllocateRowAsync(rowHandle, orderId, balance);
                }

                // The reload runs only after all rows are processed, so the grid shows the updated
                // figures.
                await LoadGrid();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred:\n\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                viewInventoryToAllocate.LoadingPanelVisible = false;
            }
        }

        /// <summary>Allocate ONE row, using the repository.</summary>
        private async Task AllocateRowAsync(int rowHandle, int orderId, int balance)
        {
            // extract values
            int partId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "PartID"));
            // Cell values are read by field name, including the columns hidden in LoadGrid. A null
            // cell becomes 0 through Convert.ToInt32.
            int warehouseId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "InvWarehouseID"));
            int bomItemId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "BOMItemID"));
            int isInventoryItem = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "IsInventoryItem"));
            int reserved = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "Reserved"));
            int processPoId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "ProcessPOID"));
            int projectPhaseId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(rowHandle, "ProjectPhaseID"));
            string phaseName = Convert.ToString(viewInventoryToAllocate.GetRowCellValue(rowHandle, "PhaseName"));
            // The current user's inventory method is passed to the reserved-stock move in both
            // branches that move stock.
            string inventoryMethod = em7User.CurrentUser.InventoryMethod;

            using var ctx = new jalvoTec.EMDataContext(
                            Functions.ADONet, em7User.CurrentUser.UserID);
            var repo = new EMInventoryRepository(ctx);

            // For a row that is not yet an inventory item, the part and its warehouse rows are
            // ensured before any allocation writes against them.
            if (isInventoryItem == 0)
            {
                await repo.EnsurePartInventoriedAsync(partId);
                await repo.EnsureWarehousePartRowsAsync(warehouseId, partId);
            }

            // ------------------------------------------------------------------
            // 1. Partial‑fill scenario
            // ------------------------------------------------------------------
            if (reserved > 0 && reserved < balance)
            {
                // Reached when 0 < reserved < balance, for example balance 10 and reserved 4. If
                // the user answers No, only the 4 reserved units are recorded, and the 6 short
                // stay open.
                int allocated = reserved;
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        "The amount of items available is less than the amount needed. Would you like to allocate the balance not in stock to this warehouse? This will place the item into the Inventory Order queue. Answer NO if you would like to try to find this item from another warehouse, replace with a similar item, or would like to create JIT Purchase Orders for the balance.",
                        "Allocate Item(s)?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Example: 10 - 4 = 6 units are inserted as allocation rows for the warehouse,
                    // and the recorded amount becomes the full 10.
                    int leftOver = balance - reserved;
                    await repo.InsertAllocationsAsync(
                        _projectID, warehouseId, orderId,
                        processPoId, bomItemId, leftOver);
                    allocated = balance;
                }

                // Move the reserved portion
                await repo.AllocateReservedStockAsync(
                    _projectID, orderId, partId, warehouseId,
                    reserved, projectPhaseId, phaseName, inventoryMethod);

                // The reserved part is passed here, plus the leftover only when it was queued
                // above, so an unqueued shortfall stays open for sourcing elsewhere.
                await repo.UpdateProcessPOInterimAllocationAsync(
                    processPoId, (double)allocated);
                // Returning here keeps the code below from moving the reserved stock a second
                // time.
                return;
            }

            // ------------------------------------------------------------------
            // 2. No stock to move → just create the “needs” row(s)
            // ------------------------------------------------------------------
            if (reserved == 0)
            {
                // Nothing is reserved, so the whole balance, say 10, is inserted as allocation
                // rows and recorded, with no stock move.
                await repo.InsertAllocationsAsync(
                    _projectID, warehouseId, orderId,
                    processPoId, bomItemId, balance);

                await repo.UpdateProcessPOInterimAllocationAsync(
                    processPoId, (double)balance);
                return;
            }

            // ------------------------------------------------------------------
            // 3. Everything can be satisfied from stock
            // ------------------------------------------------------------------
            await repo.AllocateReservedStockAsync(
                _projectID, orderId, partId, warehouseId,
                reserved, projectPhaseId, phaseName, inventoryMethod);

            // Reached when reserved is not 0 and not between 0 and balance, for example balance 10
            // and reserved 12. The stock move above receives the reserved 12, while the balance of
            // 10 is recorded here.
            await repo.UpdateProcessPOInterimAllocationAsync(
                processPoId, (double)balance);
        }


        /// <summary>
        /// Opens one View Allocations window per selected data row and skips group rows. No
        /// repository is touched here.
        /// </summary>
        private void btnViewAllocations_Click(object sender, EventArgs e)
        {
            foreach (int r in viewInventoryToAllocate.GetSelectedRows())
            {
                if (r < 0) continue;
                int partId = Convert.ToInt32(viewInventoryToAllocate.GetRowCellValue(r, "PartID"));
                Allocation a = new Allocation(partId, AllocationType.ViewAllocations, _projectID);
                subs.AddDXToolWindow(a, "View Allocations");
            }
        }

        /// <summary>
        /// Reloads the grid whenever the lookup selection changes. As an async void handler, it
        /// catches its own exceptions.
        /// </summary>
        private async void cboCustomerOrder_SelectionChanged(object sender, DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs e)
        {
            try
            {
                await LoadGrid();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred:\n\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private async void cboCustomerOrder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The lookup has two buttons: the Load glyph and the dropdown. Only the button
                // captioned Load acts here; the dropdown click passes through.
                if (e.Button.Caption == "Load")
                {
                    if (cboCustomerOrder.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please choose a customer order to continue");
                        return;
                    }
                    // The insert call is not awaited, so it has returned before the grid is
                    // reloaded.
                    subs.InsertInventory(Convert.ToInt32(cboCustomerOrder.EditValue));
                    await LoadGrid();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred:\n\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Names with no matching column are ignored.
        /// </summary>
        private void HideColumns(params string[] fieldNames)
        {
            foreach (var f in fieldNames)
            {
                var col = viewInventoryToAllocate.Columns[f];
                if (col != null) col.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components; the controls themselves
            // are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region control initialization code
        /// <summary>
        /// The layout control fills the form and holds the buttons and the lookup in a top row
        /// above the grid. The grid sits in Panel2 of the template control's split container, with
        /// Panel1 collapsed. The Load button's caption set here is the string that the ButtonClick
        /// handler matches, and the button, lookup and selection events are wired to their handlers
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlInventoryAllocations = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAllocateInventoryToOrder = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryToAllocate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboCustomerOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.btnViewAllocations = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllocateSelected = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBtnAllocateSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBtnViewAllocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCboChooseCustomerOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemGridInventory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryAllocations)).BeginInit();
            this.layoutControlInventoryAllocations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllocateInventoryToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryToAllocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnAllocateSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnViewAllocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboChooseCustomerOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlInventoryAllocations
            // 
            this.layoutControlInventoryAllocations.Controls.Add(this.gridTemplateControl1);
            this.layoutControlInventoryAllocations.Controls.Add(this.cboCustomerOrder);
            this.layoutControlInventoryAllocations.Controls.Add(this.btnViewAllocations);
            this.layoutControlInventoryAllocations.Controls.Add(this.btnAllocateSelected);
            this.layoutControlInventoryAllocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInventoryAllocations.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInventoryAllocations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControlInventoryAllocations.Name = "layoutControlInventoryAllocations";
            this.layoutControlInventoryAllocations.Root = this.Root;
            this.layoutControlInventoryAllocations.Size = new System.Drawing.Size(1468, 667);
            this.layoutControlInventoryAllocations.TabIndex = 0;
            this.layoutControlInventoryAllocations.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(13, 51);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1442, 603);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridAllocateInventoryToOrder);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1442, 603);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 7;
            // 
            // gridAllocateInventoryToOrder
            // 
            this.gridAllocateInventoryToOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAllocateInventoryToOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridAllocateInventoryToOrder.Location = new System.Drawing.Point(0, 0);
            this.gridAllocateInventoryToOrder.MainView = this.viewInventoryToAllocate;
            this.gridAllocateInventoryToOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridAllocateInventoryToOrder.Name = "gridAllocateInventoryToOrder";
            this.gridAllocateInventoryToOrder.Size = new System.Drawing.Size(1424, 603);
            this.gridAllocateInventoryToOrder.TabIndex = 0;
            this.gridAllocateInventoryToOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryToAllocate});
            // 
            // viewInventoryToAllocate
            // 
            this.viewInventoryToAllocate.DetailHeight = 512;
            this.viewInventoryToAllocate.GridControl = this.gridAllocateInventoryToOrder;
            this.viewInventoryToAllocate.Name = "viewInventoryToAllocate";
            this.viewInventoryToAllocate.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewInventoryToAllocate.OptionsFind.AlwaysVisible = true;
            this.viewInventoryToAllocate.OptionsView.ShowGroupPanel = false;
            // 
            // cboCustomerOrder
            // 
            this.cboCustomerOrder.Location = new System.Drawing.Point(592, 13);
            this.cboCustomerOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboCustomerOrder.Name = "cboCustomerOrder";
            this.cboCustomerOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Load", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomerOrder.Size = new System.Drawing.Size(333, 32);
            this.cboCustomerOrder.StyleController = this.layoutControlInventoryAllocations;
            this.cboCustomerOrder.TabIndex = 6;
            this.cboCustomerOrder.SelectionChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(this.cboCustomerOrder_SelectionChanged);
            this.cboCustomerOrder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboCustomerOrder_ButtonClick);
            // 
            // btnViewAllocations
            // 
            this.btnViewAllocations.Location = new System.Drawing.Point(189, 13);
            this.btnViewAllocations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnViewAllocations.Name = "btnViewAllocations";
            this.btnViewAllocations.Size = new System.Drawing.Size(208, 32);
            this.btnViewAllocations.StyleController = this.layoutControlInventoryAllocations;
            this.btnViewAllocations.TabIndex = 5;
            this.btnViewAllocations.Text = "View Allocations";
            this.btnViewAllocations.Click += new System.EventHandler(this.btnViewAllocations_Click);
            // 
            // btnAllocateSelected
            // 
            this.btnAllocateSelected.Location = new System.Drawing.Point(13, 13);
            this.btnAllocateSelected.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAllocateSelected.Name = "btnAllocateSelected";
            this.btnAllocateSelected.Size = new System.Drawing.Size(170, 32);
            this.btnAllocateSelected.StyleController = this.layoutControlInventoryAllocations;
            this.btnAllocateSelected.TabIndex = 4;
            this.btnAllocateSelected.Text = "Allocate Selected";
            this.btnAllocateSelected.Click += new System.EventHandler(this.btnAllocateSelected_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBtnAllocateSelected,
            this.layoutItemBtnViewAllocations,
            this.layoutItemCboChooseCustomerOrder,
            this.emptySpaceItem2,
            this.layoutItemGridInventory});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1468, 667);
            this.Root.TextVisible = false;
            // 
            // layoutItemBtnAllocateSelected
            // 
            this.layoutItemBtnAllocateSelected.Control = this.btnAllocateSelected;
            this.layoutItemBtnAllocateSelected.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBtnAllocateSelected.Name = "layoutItemBtnAllocateSelected";
            this.layoutItemBtnAllocateSelected.Size = new System.Drawing.Size(176, 38);
            this.layoutItemBtnAllocateSelected.TextVisible = false;
            // 
            // layoutItemBtnViewAllocations
            // 
            this.layoutItemBtnViewAllocations.Control = this.btnViewAllocations;
            this.layoutItemBtnViewAllocations.Location = new System.Drawing.Point(176, 0);
            this.layoutItemBtnViewAllocations.Name = "layoutItemBtnViewAllocations";
            this.layoutItemBtnViewAllocations.Size = new System.Drawing.Size(214, 38);
            this.layoutItemBtnViewAllocations.TextVisible = false;
            // 
            // layoutItemCboChooseCustomerOrder
            // 
            this.layoutItemCboChooseCustomerOrder.Control = this.cboCustomerOrder;
            this.layoutItemCboChooseCustomerOrder.Location = new System.Drawing.Point(390, 0);
            this.layoutItemCboChooseCustomerOrder.Name = "layoutItemCboChooseCustomerOrder";
            this.layoutItemCboChooseCustomerOrder.Size = new System.Drawing.Size(528, 38);
            this.layoutItemCboChooseCustomerOrder.Text = "Choose Customer Order";
            this.layoutItemCboChooseCustomerOrder.TextSize = new System.Drawing.Size(171, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(918, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(530, 38);
            // 
            // layoutItemGridInventory
            // 
            this.layoutItemGridInventory.Control = this.gridTemplateControl1;
            this.layoutItemGridInventory.Location = new System.Drawing.Point(0, 38);
            this.layoutItemGridInventory.Name = "layoutItemGridInventory";
            this.layoutItemGridInventory.Size = new System.Drawing.Size(1448, 609);
            this.layoutItemGridInventory.TextVisible = false;
            // 
            // InventorySelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1468, 667);
            this.Controls.Add(this.layoutControlInventoryAllocations);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "InventorySelection";
            this.Text = "InventorySelection";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryAllocations)).EndInit();
            this.layoutControlInventoryAllocations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllocateInventoryToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryToAllocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnAllocateSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBtnViewAllocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboChooseCustomerOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventory)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
