/*
 * Shows the stored history of one part in one warehouse: the constructor keeps the chosen total
 * row, and the Load handler later queries history by its PartId and WarehouseId and binds the
 * result to the grid.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using System;

namespace mirevik
{
    public partial class ctlInventoryItemDetails : DevExpress.XtraEditors.XtraUserControl
    {
        // Stores the selected part/warehouse combination for this detail view.
        private EMInventoryItemTotal _totalItem;

        public ctlInventoryItemDetails(EMInventoryItemTotal item)
        {
            InitializeComponent();
            // Read only when Load runs; if it is null, the query line throws and the catch shows
            // the error.
            _totalItem = item;
        }

        private async void ctlInventoryItemDetails_Load(object sender, System.EventArgs e)
        {
            viewInventoryItemDetails.LoadingPanelVisible = true;

            try
            {
                // The context is disposed when the try block ends, after the awaited query has
                // finished.
                using var context = new EMDataContext();
                var invRepo = new EMInventoryRepository(context);

                var history = await invRepo.GetInventoryItemHistoryAsync(_totalItem.PartId, _totalItem.WarehouseId);

                gridInventoryItemDetails.DataSource = history;
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("Error loading item history:\n\n" + ex.Message);
            }
            finally
            {
                // Runs after both success and failure, so the loading panel is hidden either way.
                viewInventoryItemDetails.LoadingPanelVisible = false;
            }
        }
    }
}
