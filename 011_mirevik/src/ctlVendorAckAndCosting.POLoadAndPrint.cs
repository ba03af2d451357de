/*
 * Loads vendor purchase orders, for either the parent project or the selected inventory warehouse,
 * into the PO grid. It then flattens their acknowledgements and invoices into the AllAcks and
 * AllInvoices lists behind the other two grids. InventoryWarehouseChanged stores the warehouse and
 * its division, then either empties the grids or calls LoadPOs. The print handler can stamp the
 * focused PO's sent date before opening a project or inventory report. All three grids show a
 * loading panel while LoadPOs runs, and it is hidden again on every normal return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;

namespace mirevik
{
    public partial class ctlVendorAckAndCosting : DevExpress.XtraEditors.XtraUserControl, IWarehouseModuleTab
    {
        /// <summary>
        /// With reselect set, the focused PO's ID is remembered and focused again after rebinding,
        /// as long as that ID is still in the new results.
        /// </summary>
        public async Task LoadPOs(bool reselect = false)
        {
            this.viewPOs.LoadingPanelVisible = true;
            this.viewAcks.LoadingPanelVisible = true;
            this.viewInvoices.LoadingPanelVisible = true;

            int poID = 0;

            if (reselect) {
                // If no PO row is focused, poID stays 0, which skips the refocus at the end.
                poID = this.viewPOs.GetFocusedRow() as EMVendorPurchaseOrder == null ? 0 : (this.viewPOs.GetFocusedRow() as EMVendorPurchaseOrder).ID;
            }

            // Captures the warehouse before the await so that a result fetched for a warehouse
            // that has since changed can be discarded.
            int? preWarehouseID = InventoryWarehouse?.ID;
            using (var context = new EMDataContext())
            {
                var repoPO = new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context);
                var rawResults = new List<EMVendorPurchaseOrder>();

                // Project mode takes precedence, and the date range applies only in warehouse
                // mode.
                if (ParentProject != null)
                {
                    rawResults = await repoPO.GetForProjectGridAsync(ParentProject.ID, em7User.CurrentUser.UseGST, CorpDivID);
                }
                else
                {
                    DateTime? since = null;
                    string selected = barInventoryPODateRange.EditValue?.ToString();
                    // A null or unrecognised range falls back to 30 days. "All Time" is a 25-year
                    // window, so running it now asks for POs dated within the last 25 years.
                    switch (selected)
                    {
                        case "Last 30 Days":
                            since = DateTime.Now.AddDays(-30);
                            break;
                        case "Last 90 Days":
                            since = DateTime.Now.AddDays(-90);
                            break;
                        case "Last Year":
                            since = DateTime.Now.AddYears(-1);
                            break;
                        case "All Time":
                            since = DateTime.Now.AddYears(-25);
                            break;
                        default:
                            since = DateTime.Now.AddDays(-30);
                            break;
                    }

                    // With no warehouse there is nothing to query, and the grids keep whatever
                    // they already show.
                    if (InventoryWarehouse == null)
                    {
                        this.viewPOs.LoadingPanelVisible = false;
                        this.viewAcks.LoadingPanelVisible = false;
                        this.viewInvoices.LoadingPanelVisible = false;
                        return;
                    }

                    rawResults = await repoPO.GetForWarehouseGridAsync(InventoryWarehouse.ID, em7User.CurrentUser.UseGST, CorpDivID,since);

                    // If InventoryWarehouseChanged ran during the await, these rows belong to the
                    // old warehouse, so they are dropped without being bound.
                    if (InventoryWarehouse?.ID != preWarehouseID)
                    {
                        this.viewPOs.LoadingPanelVisible = false;
                        this.viewAcks.LoadingPanelVisible = false;
                        this.viewInvoices.LoadingPanelVisible = false;
                        return;
                    }
                }

                gridAckCostingPOs.DataSource = rawResults;
                // The caption count always matches the bound list.
                layoutItemPOGrid.Text = "Purchase Order (" + rawResults.Count + ")";
                // Children of every loaded PO are merged into single lists, replacing the previous
                // lists rather than adding to them.
                AllAcks = new BindingList<EMVendorAcknowledgement>(rawResults.SelectMany(p => p.Acknowledgements).ToList());
                AllInvoices = new BindingList<EMVendorInvoice>(rawResults.SelectMany(p => p.Invoices).ToList());

                repoPO = null;
                rawResults = null;
            }

            this.viewAcks.RefreshData();
            this.viewInvoices.RefreshData();

            if (reselect && poID > 0)
            {
                // A negative handle means the PO is no longer in the results, for example because
                // it fell outside the date range. In that case the focus is left as the rebind set
                // it.
                int rowHandle = this.viewPOs.LocateByValue("ID", poID);
                if (rowHandle >= 0)
                {
                    this.viewPOs.SelectRow(rowHandle);
                    this.viewPOs.FocusedRowHandle = rowHandle;
                }
            }

            this.viewPOs.LoadingPanelVisible = false;
            this.viewAcks.LoadingPanelVisible = false;
            this.viewInvoices.LoadingPanelVisible = false;
        }

        /// <summary>
        /// The sent date is saved only when the user answers Yes, but the report opens either way.
        /// </summary>
        public async void barPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var po = this.viewPOs.GetFocusedRow() as EMVendorPurchaseOrder;
            if (po == null)
            {
                XtraMessageBox.Show(@"Please select a valid Purchase Order to print.", @"Print Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (XtraMessageBox.Show(@"Would you like to make today the Issued To Vendor On Date?", @"Set Issued Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
            {
                using (var context = new EMDataContext())
                {
                    var repoPO = new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context);
                    // Setting the date on the in-memory PO as well keeps the focused row's object
                    // in step with the value written to the database.
                    po.SentToVendorOn = DateTime.Now;
                    await repoPO.UpdateSentDateAsync(po.ID, po.SentToVendorOn);
                }
            }

            // The project report receives the project ID in the fourth argument, and the inventory
            // report receives "0" there. If neither a project nor a warehouse is set, no report
            // opens.
            if (ParentProject != null)
            {
                // The caption joins number, order name and vendor name. A null part becomes an
                // empty string, so for example "PO12 -  - Acme" is produced when there is no order
                // name.
                string prms = po.Number?.Trim() + " - " + po.Order?.Name?.Trim() + " - " + po.Vendor.Name?.Trim(); 

                subs.OpenReport("OnePO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), ParentProject.ID.ToString(),
                prms, prms);
            }
            else if (InventoryWarehouse != null)
            {
                string prms = $"Inventory PO# {po.ID} for {po.Vendor.Name?.Trim()}";

                subs.OpenReport("InvPO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), "0",
                    prms, prms);
            }
        }

        /// <summary>
        /// A null warehouse sets CorpDivID to 0 and explicitly clears all three grids. LoadPOs
        /// would return early for null and leave the old rows visible.
        /// </summary>
        public async Task InventoryWarehouseChanged(EMInventoryWarehouse warehouse)
        {
            this.InventoryWarehouse = warehouse;
            this.CorpDivID = warehouse?.CorporateDivisionID ?? 0;

            if (warehouse == null) {
                this.gridAckCostingPOs.DataSource = null;
                AllAcks = new BindingList<EMVendorAcknowledgement>();
                AllInvoices = new BindingList<EMVendorInvoice>();
                this.viewAcks.RefreshData();
                this.viewInvoices.RefreshData();
            }
            else
            {
                await LoadPOs();
            }
        }

    }
}
