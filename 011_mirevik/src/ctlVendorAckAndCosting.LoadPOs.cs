using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik {
    public partial class ctlVendorAckAndCosting : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab {
        public async Task LoadPOs(bool reselect) {

            // The parent's current grid layout is captured before reloading and reapplied at the
            // end, so a refresh keeps the user's column setup.
            EMSavedLayout layout = null;
            if (this.ParentElement != null)
                layout = this.ParentElement.CurrentGridViewLayout;

            // Cached acks and invoices are cleared first so rows from a previous PO selection or a
            // previous warehouse do not linger after the reload.
            if (AllInvoices != null)
                AllInvoices.Clear();

            if (AllAcks != null)
                AllAcks.Clear();

            using (EMDataContext context = new EMDataContext()) {
                // GridLoadingStart and GridLoadingDone bracket the rebind. The reselect flag is
                // passed to both so the focused PO can be restored after a refresh.
                GridLoadingStart(viewPOs, gridAckCostingPOs, reselect);
                List<EMVendorPurchaseOrder> polist = null;
                // A project takes priority over a warehouse. If neither is set, polist stays null
                // and every grid is emptied below.
                if (ParentProject != null) {
                    EMProjectRepository emr = new EMProjectRepository(context);
                    polist = await emr.GetVendorPurchaseOrdersByProjectIDAsync(ParentProject.ID);
                    // The project's vendor acks are reloaded along with the PO list so the ack
                    // data matches the freshly loaded orders.
                    ParentProject.LoadVendorAcks();
                } else if (InventoryWarehouse != null) {
                    EMInventoryWarehouseRepository emr = new EMInventoryWarehouseRepository(context);

                    string selectedRange = barInventoryPODateRange.EditValue as string;
                    DateTime dateLimit;
                    // Only the warehouse view filters by date. The range compares CreateDate
                    // against UTC now minus the period. For example, "Last 30 Days" keeps POs
                    // created on or after now minus 30 days. "All Time" and any unrecognised or
                    // null value load every PO.
                    switch (selectedRange) {
                        case "Last 30 Days":
                            dateLimit = DateTime.UtcNow.AddDays(-30);
                            // The full warehouse list is fetched and then filtered in memory, so
                            // each range costs the same query.
                            polist = (await emr.GetVendorPurchaseOrdersByInventoryWarehouseIDAsync(InventoryWarehouse.ID)).Where(po => po.CreateDate >= dateLimit).ToList();
                            break;
                        case "Last 90 Days":
                            dateLimit = DateTime.UtcNow.AddDays(-90);
                            polist = (await emr.GetVendorPurchaseOrdersByInventoryWarehouseIDAsync(InventoryWarehouse.ID)).Where(po => po.CreateDate >= dateLimit).ToList();
                            break;
                        case "Last Year":
                            dateLimit = DateTime.UtcNow.AddYears(-1);
                            polist = (await emr.GetVendorPurchaseOrdersByInventoryWarehouseIDAsync(InventoryWarehouse.ID)).Where(po => po.CreateDate >= dateLimit).ToList();
                            break;
                        default:
                            polist = await emr.GetVendorPurchaseOrdersByInventoryWarehouseIDAsync(InventoryWarehouse.ID);
                            break;
                    }

                }

                // The caption count always matches the bound list, and shows 0 when nothing was
                // loaded.
                if (polist != null) {
                    gridAckCostingPOs.DataSource = polist;
                    layoutItemPOGrid.Text = "Purchase Order (" + polist.Count + ")";
                } else {
                    gridAckCostingPOs.DataSource = null;
                    layoutItemPOGrid.Text = "Purchase Order (0)";
                    gridAckCostingAcks.DataSource = null;
                    gridAckCostingInvoices.DataSource = null;
                }

                GridLoadingDone(viewPOs, gridAckCostingPOs, reselect);
            }
            if (layout != null)
                this.ParentElement.ApplyGridViewLayout(layout);
        }
    }
}
