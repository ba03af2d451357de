using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    /// <summary>
    /// The inventory allocation window the inventory selection screens open for a part of a project. It lists the
    /// part's stock for what it was opened for: the stock allocated to this project (view allocations), the stock
    /// free to allocate (allocate, view available inventory), the stock allocated to other projects (take from
    /// other projects) or the free stock of like parts, those of the same manufacturer part number (replace).
    /// Except when only viewing, the selected stock is allocated to this project and the chosen customer order.
    /// </summary>
    public class Allocation : XtraUserControl
    {
        private readonly int _partID;
        private readonly AllocationType _allocationType;
        private readonly int _projectID;
        private readonly UltraGridRow _sourceRow;
        private readonly Control _owner;
        private readonly LookUpEdit cboCustomerOrder = new LookUpEdit { Dock = DockStyle.Top };
        private readonly GridControl gridStock = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewStock = new GridView();
        private readonly SimpleButton btnAllocate = new SimpleButton { Dock = DockStyle.Bottom, Text = "Allocate Selected" };

        public Allocation(int partId, AllocationType allocationType, int projectId)
        {
            _partID = partId;
            _allocationType = allocationType;
            _projectID = projectId;
            gridStock.MainView = viewStock;
            viewStock.GridControl = gridStock;
            viewStock.OptionsSelection.MultiSelect = true;
            viewStock.OptionsBehavior.Editable = false;
            // Viewing allocations or available stock changes nothing, so it has no order or button.
            bool allocates = allocationType != AllocationType.ViewAllocations && allocationType != AllocationType.AvailableInventory;
            cboCustomerOrder.Visible = btnAllocate.Visible = allocates;
            Controls.Add(gridStock);
            Controls.Add(cboCustomerOrder);
            Controls.Add(btnAllocate);
            btnAllocate.Click += btnAllocate_Click;
            Load += Allocation_Load;
        }

        /// <summary>Opened from a row of the older inventory selection screen, whose row is reloaded after an allocation.</summary>
        public Allocation(int partId, AllocationType allocationType, int projectId, UltraGridRow row, Control owner)
            : this(partId, allocationType, projectId)
        {
            _sourceRow = row;
            _owner = owner;
        }

        private async void Allocation_Load(object sender, EventArgs e)
        {
            try
            {
                await LoadOrders();
                await LoadStock();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The project's open customer orders; with exactly one it is chosen.</summary>
        private async Task LoadOrders()
        {
            using var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            List<EMOrder> orders = await new EMInventoryRepository(ctx).GetOrdersForProjectAsync(_projectID);
            cboCustomerOrder.Properties.Columns.Clear();
            cboCustomerOrder.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("ID", "Order #", 70), new LookUpColumnInfo("Name", "Order Name") });
            cboCustomerOrder.Properties.NullText = "";
            cboCustomerOrder.Properties.DataSource = orders;
            cboCustomerOrder.Properties.ValueMember = "ID";
            cboCustomerOrder.Properties.DisplayMember = "Name";
            if (orders.Count == 1) cboCustomerOrder.EditValue = orders[0].ID;
        }

        private async Task LoadStock()
        {
            using var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var repo = new EMInventoryRepository(ctx);
            List<EMInventoryDetail> stock;
            switch (_allocationType)
            {
                case AllocationType.ViewAllocations:
                    stock = (await repo.GetAllocatedStockForPartAsync(_partID)).Where(s => s.AllocatedToProject == _projectID).ToList();
                    break;
                case AllocationType.Steal:
                    stock = (await repo.GetAllocatedStockForPartAsync(_partID)).Where(s => s.AllocatedToProject != _projectID).ToList();
                    break;
                default:
                    stock = await repo.GetAvailableStockForPartAsync(_partID, _allocationType == AllocationType.Replace);
                    break;
            }
            gridStock.DataSource = stock;
        }

        private async void btnAllocate_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> stockIds = viewStock.GetSelectedRows().Where(r => r >= 0)
                    .Select(r => ((EMInventoryDetail)viewStock.GetRow(r)).InventoryStockId).ToList();
                if (stockIds.Count == 0)
                {
                    XtraMessageBox.Show("No items to allocate");
                    return;
                }
                if (cboCustomerOrder.EditValue == null)
                {
                    XtraMessageBox.Show("Please select an order");
                    return;
                }

                using (var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    await new EMInventoryRepository(ctx).AllocateStockItemsAsync(stockIds, _projectID, Convert.ToInt32(cboCustomerOrder.EditValue));
                }
                await LoadStock();
                if (_owner is InventorySelectionOld selection && _sourceRow != null) selection.ReloadRow(_sourceRow);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
