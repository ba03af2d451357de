/*
 * A warehouse-module tab that lists inventory items pending issuance, filtered by order and
 * warehouse, and issues the selected rows. Load fills both lookups from the repository, applies
 * any warehouse ID stored earlier, sets _loaded and then loads the grid. The lookups'
 * EditValueChanged handlers reload the grid only once that flag is set. The issue button sends
 * each selected row's Qty to the repository, can refresh project costs, and then reloads the grid,
 * and each database step opens its own short-lived data context.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel.Design;

namespace mirevik
{
    public class InventoryIssuance : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// Warehouse ID to select, where 0 means All Warehouses; it is kept here because the lookup
        /// has no data source until Load runs.
        /// </summary>
        private int _pendingWarehouseId;
        /// <summary>
        /// Set once Load has filled both lookups. Until then the change handlers skip reloads and
        /// SetWarehouseAsync only stores the ID.
        /// </summary>
        private bool _loaded;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        public InventoryIssuance()
        {
            InitializeComponent();
            // Multi-select lets one click of the issue button act on several rows.
            this.viewInventoryIssuance.OptionsSelection.MultiSelect = true;
        }

        public InventoryIssuance(int warehouseId) : this()
        {
            _pendingWarehouseId = warehouseId;
        }

        /// <summary>
        /// A null warehouse stores 0, which is All Warehouses. After Load, setting EditValue fires
        /// the lookup's change handler, which reloads the grid. The returned task is already
        /// complete.
        /// </summary>
        public Task SetWarehouseAsync(EMInventoryWarehouse warehouse)
        {
            _pendingWarehouseId = warehouse?.ID ?? 0;
            if (_loaded)
                cboWarehouse.EditValue = _pendingWarehouseId;
            return Task.CompletedTask;
        }

        private async void InventoryIssuance_Load(object sender, EventArgs e)
        {
            try
            {
                // With no granted corporate divisions the lookups stay empty, _loaded stays false,
                // and the grid is never loaded.
                if (em7User.CurrentUser.GrantedCorporateDivisions.Count > 0)
                {

                    using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                    {
                        var invRepo = new EMInventoryRepository(context);

                        var warehouses = await invRepo.GetWarehousesByGrantedCorpDivsAsync(em7User.CurrentUser.GrantedInCorpDivs);
                        var warehouseList = warehouses.Select(w => new gc<int, string>(w.ID, w.Name)).ToList();
                        // Entry 0 stands for no warehouse filter, and LoadInventoryItems turns 0
                        // into null.
                        warehouseList.Insert(0, new gc<int, string>(0, "All Warehouses"));
                        cboWarehouse.Properties.DataSource = warehouseList;
                        cboWarehouse.Properties.DisplayMember = "Name";
                        cboWarehouse.Properties.ValueMember = "ID";
                        // This runs while _loaded is false, so the change handler returns at once
                        // and the first grid load happens explicitly below.
                        cboWarehouse.EditValue = _pendingWarehouseId;

                        // Load combos via repository
                        var dbOrders = await invRepo.GetIssuanceOrdersAsync();
                        var orderList = new List<Order>();
                        foreach (EMOrder order in dbOrders)
                        {
                            var o = new Order(order.ParentProject.ID, order.ID, order.Name);
                            orderList.Add(o);
                        }

                        // Order 0 means no order filter and matches the ProjectOrderID value
                        // member that LoadInventoryItems reads.
                        orderList.Insert(0, new Order(0, 0, "All Orders"));
                        cboOrders.Properties.DataSource = orderList;
                        cboOrders.Properties.DisplayMember = "OrderName";
                        cboOrders.Properties.ValueMember = "ProjectOrderID";
                        cboOrders.EditValue = 0;
                    }

                    // Set after both lookups are bound and before the first load, so later user
                    // changes in either lookup reload the grid.
                    _loaded = true;
                    await LoadInventoryItems();
                }
            }
            catch (Exception ex)
            {
                // An error before _loaded is set leaves both change handlers returning without
                // reloading.
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Row type for cboOrders. ProjectID is carried, but the lookup binds only OrderName and
        /// ProjectOrderID.
        /// </summary>
        struct Order
        {
            public int ProjectID { get; set; }
            public int ProjectOrderID { get; set; }
            public string OrderName { get; set; }
            public Order(int PID, int POID, string OName)
            {
                this.ProjectID = PID;
                this.ProjectOrderID = POID;
                this.OrderName = OName;
            }
        }

        /// <summary>
        /// Null or 0 in either lookup means no filter. For example, order 0 with warehouse 5 asks
        /// for pending items in warehouse 5 across all orders.
        /// </summary>
        private async System.Threading.Tasks.Task LoadInventoryItems()
        {
            int? orderId = null;
            int? warehouseId = null;

            if (cboOrders.EditValue != null && Convert.ToInt32(cboOrders.EditValue) != 0)
                orderId = Convert.ToInt32(cboOrders.EditValue);

            if (cboWarehouse.EditValue != null && Convert.ToInt32(cboWarehouse.EditValue) != 0)
                warehouseId = Convert.ToInt32(cboWarehouse.EditValue);

            using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var invRepo = new EMInventoryRepository(context);
                var inventoryItems = await invRepo.GetPendingIssuanceItemsAsync(orderId, warehouseId);

                // Qty starts equal to Allocated, so issuing a row without editing it issues the
                // full allocation.
                foreach (var item in inventoryItems)
                    item.Qty = item.Allocated;

                gridInventoryIssuance.DataSource = inventoryItems;
                viewInventoryIssuance.RefreshData();

                // Every column is read-only except Qty, which the user lowers to issue part of an
                // allocation.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in viewInventoryIssuance.Columns)
                    col.OptionsColumn.AllowEdit = false;

                if (viewInventoryIssuance.Columns["Qty"] != null)
                    viewInventoryIssuance.Columns["Qty"].OptionsColumn.AllowEdit = true;
            }
        }

        private async void btnIssueSelectedItems_Click(object sender, EventArgs e)
        {
            var selectedRowHandles = viewInventoryIssuance.GetSelectedRows();
            if (selectedRowHandles == null || selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show("There are no selected items to issue. Please select one or more rows from the grid.");
                return;
            }

            // Answering No here cancels. The cost question that follows only sets applyCost and
            // never cancels.
            if (XtraMessageBox.Show("Issue selected item(s)?", "Confirm Issuance", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            bool applyCost = false;
            if (XtraMessageBox.Show("Would you like to apply the inventory cost to the Project now?",
                                    "Apply Cost?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                applyCost = true;
            }

            try
            {
                using (var context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    var invRepo = new EMInventoryRepository(context);

                    foreach (int rowHandle in selectedRowHandles)
                    {
                        // Skips selected handles that are not data rows, such as group rows.
                        if (!viewInventoryIssuance.IsDataRow(rowHandle)) continue;

                        var currRow = viewInventoryIssuance.GetRow(rowHandle) as EMIssuanceItem;
                        if (currRow == null) continue;

                        int currQty = currRow.Qty;
                        int currAllocated = currRow.Allocated;

                        // A Qty of 0 skips the row without issuing anything.
                        if (currQty == 0) continue;

                        // A quantity above the allocation stops the whole loop. Rows before this
                        // one have already been issued and are not rolled back, and the grid is
                        // then reloaded.
                        if (currQty > currAllocated)
                        {
                            XtraMessageBox.Show("You may not issue more of " + currRow.Description +
                                                " than you have allocated with this method. Please choose the View All Inventory Method to issue items greater than the allocated amount.");
                            break;
                        }

                        // Each row is issued in its own repository call. An exception jumps to the
                        // catch, which leaves earlier rows issued and skips the grid reload.
                        await invRepo.IssueInventoryItemsAsync(
                            currRow.PartId,
                            currRow.AllocatedToOrder,
                            currRow.InvWarehouseId,
                            currQty,
                            applyCost,
                            currRow.AllocatedDate,
                            em7User.CurrentUser.InventoryMethod);

                        // Costs are updated per issued row, and only when the user chose to apply
                        // them and the row has a project.
                        if (applyCost && currRow.AllocatedToProject.HasValue)
                            await invRepo.UpdateActualCostsAsync(currRow.AllocatedToProject.Value);
                    }
                }
                // The reload runs after the context is disposed, including after a break on an
                // over-allocated row.
                await LoadInventoryItems();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while issuing inventory items:\n\n" + ex.Message,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void cboOrders_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores value changes made during Load before the lookups are ready.
            if (!_loaded) return;
            try { await LoadInventoryItems(); }
            catch (Exception ex) { XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private async void cboWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Same guard as the orders lookup, so stored warehouse IDs applied before loading
            // don't trigger a reload.
            if (!_loaded) return;
            try { await LoadInventoryItems(); }
            catch (Exception ex) { XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboOrders = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemCboOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.layoutItemGridInventoryItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridInventoryIssuance = new DevExpress.XtraGrid.GridControl();
            this.viewInventoryIssuance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnIssueSelectedItems = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemIssueSelectedItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryIssuance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryIssuance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIssueSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnIssueSelectedItems);
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Controls.Add(this.cboWarehouse);
            this.layoutControl1.Controls.Add(this.cboOrders);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(849, 454);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCboOrders,
            this.layoutItemWarehouse,
            this.layoutItemGridInventoryItems,
            this.layoutItemIssueSelectedItems,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(849, 454);
            this.Root.TextVisible = false;
            // 
            // cboOrders
            // 
            this.cboOrders.Location = new System.Drawing.Point(102, 12);
            this.cboOrders.Name = "cboOrders";
            this.cboOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrders.Size = new System.Drawing.Size(735, 22);
            this.cboOrders.StyleController = this.layoutControl1;
            this.cboOrders.TabIndex = 4;
            this.cboOrders.EditValueChanged += new System.EventHandler(this.cboOrders_EditValueChanged);
            // 
            // layoutItemCboOrders
            // 
            this.layoutItemCboOrders.Control = this.cboOrders;
            this.layoutItemCboOrders.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCboOrders.Name = "layoutItemCboOrders";
            this.layoutItemCboOrders.Size = new System.Drawing.Size(829, 26);
            this.layoutItemCboOrders.Text = "Orders";
            this.layoutItemCboOrders.TextSize = new System.Drawing.Size(78, 13);
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.Location = new System.Drawing.Point(102, 38);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWarehouse.Size = new System.Drawing.Size(735, 22);
            this.cboWarehouse.StyleController = this.layoutControl1;
            this.cboWarehouse.TabIndex = 5;
            this.cboWarehouse.EditValueChanged += new System.EventHandler(this.cboWarehouse_EditValueChanged);
            // 
            // layoutItemWarehouse
            // 
            this.layoutItemWarehouse.Control = this.cboWarehouse;
            this.layoutItemWarehouse.Location = new System.Drawing.Point(0, 26);
            this.layoutItemWarehouse.Name = "layoutItemWarehouse";
            this.layoutItemWarehouse.Size = new System.Drawing.Size(829, 26);
            this.layoutItemWarehouse.Text = "Warehouse";
            this.layoutItemWarehouse.TextSize = new System.Drawing.Size(78, 13);
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(12, 81);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(825, 335);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridInventoryIssuance);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(825, 335);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 7;
            // 
            // layoutItemGridInventoryItems
            // 
            this.layoutItemGridInventoryItems.Control = this.gridTemplateControl1;
            this.layoutItemGridInventoryItems.Location = new System.Drawing.Point(0, 52);
            this.layoutItemGridInventoryItems.Name = "layoutItemGridInventoryItems";
            this.layoutItemGridInventoryItems.Size = new System.Drawing.Size(829, 356);
            this.layoutItemGridInventoryItems.Text = "Inventory Items";
            this.layoutItemGridInventoryItems.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemGridInventoryItems.TextSize = new System.Drawing.Size(78, 13);
            // 
            // gridInventoryIssuance
            // 
            this.gridInventoryIssuance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInventoryIssuance.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryIssuance.MainView = this.viewInventoryIssuance;
            this.gridInventoryIssuance.Name = "gridInventoryIssuance";
            this.gridInventoryIssuance.Size = new System.Drawing.Size(813, 335);
            this.gridInventoryIssuance.TabIndex = 0;
            this.gridInventoryIssuance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventoryIssuance});
            // 
            // viewInventoryIssuance
            // 
            this.viewInventoryIssuance.GridControl = this.gridInventoryIssuance;
            this.viewInventoryIssuance.Name = "viewInventoryIssuance";
            // 
            // btnIssueSelectedItems
            // 
            this.btnIssueSelectedItems.Location = new System.Drawing.Point(619, 420);
            this.btnIssueSelectedItems.Name = "btnIssueSelectedItems";
            this.btnIssueSelectedItems.Size = new System.Drawing.Size(218, 22);
            this.btnIssueSelectedItems.StyleController = this.layoutControl1;
            this.btnIssueSelectedItems.TabIndex = 8;
            this.btnIssueSelectedItems.Text = "Issue Selected Items";
            this.btnIssueSelectedItems.Click += new System.EventHandler(this.btnIssueSelectedItems_Click);
            // 
            // layoutItemIssueSelectedItems
            // 
            this.layoutItemIssueSelectedItems.Control = this.btnIssueSelectedItems;
            this.layoutItemIssueSelectedItems.Location = new System.Drawing.Point(607, 408);
            this.layoutItemIssueSelectedItems.Name = "layoutItemIssueSelectedItems";
            this.layoutItemIssueSelectedItems.Size = new System.Drawing.Size(222, 26);
            this.layoutItemIssueSelectedItems.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 408);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(607, 26);
            // 
            // InventoryIssuance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "InventoryIssuance";
            this.Size = new System.Drawing.Size(849, 454);
            this.Load += new System.EventHandler(this.InventoryIssuance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCboOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGridInventoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryIssuance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventoryIssuance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIssueSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit cboWarehouse;
        private DevExpress.XtraEditors.LookUpEdit cboOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnIssueSelectedItems;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        /// <summary>
        /// Sits inside the second panel of gridTemplateControl1's split container, whose first
        /// panel starts collapsed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridInventoryIssuance;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventoryIssuance;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGridInventoryItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIssueSelectedItems;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
