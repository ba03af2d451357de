/*
 * Builds an as-of-date open balance report with four grids: open customer invoices, open vendor
 * bills, order backlog and WIP. Run reads the date from the ribbon and loads all four lists at the
 * same time. FilterCorporateDivision then binds either the full lists or the rows of the chosen
 * division, and writes currency totals into the read-only ribbon boxes. The four all* lists are
 * shared state: changing the division only refilters them and never queries again, so they always
 * reflect the last run. Double-clicking a row opens the related project, ticket or agreement
 * window, and each group header's fullscreen button toggles between one group and the saved
 * layout.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.NewAnalysis
{
    public partial class ctlOpenBalanceReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the saved layout while one group is fullscreen; null means the normal layout is
        /// showing, which is how FullscreenGroupGrid tells entering from exiting.
        /// </summary>
        private MemoryStream layoutBackup;
        /// <summary>
        /// Unfiltered results of the last run, one list per grid; they start empty, so filtering
        /// before any run binds empty grids and shows zero totals.
        /// </summary>
        private List<EMOrder> allWIP = new List<EMOrder>();
        private List<EMCustomerInvoice> allAR = new List<EMCustomerInvoice>();
        private List<EMOrder> allBacklog = new List<EMOrder>();
        private List<EMVendorInvoice> allAP = new List<EMVendorInvoice>();

        public ctlOpenBalanceReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers the logged-in user's divisions plus an added entry with ID 0 named "All", shown
        /// by Name and keyed by ID; ID 0 is what FilterCorporateDivision treats as no filter.
        /// </summary>
        private void ctlOpenBalanceReport_Load(object sender, EventArgs e)
        {

            var clist = Globals.LoggedInUser.CorporateDivisions.ToList();
            clist.Add(new EMCorporateDivision() { ID = 0, Name = "All"});
            subs.LoadDevExpressRepositoryLookUpEdit(cboCorporateDivision, clist, new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") }, "Name", "ID", 0);
           
        }

        /// <summary>
        /// The ItemClick signature forces async void; awaiting keeps the UI thread responsive while
        /// the four queries run.
        /// </summary>
        private async void btnRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadOpenBalance();
        }

        private async Task LoadOpenBalance()
        {
            // EditValue is null until a date is picked, and the pattern match rejects any
            // non-DateTime value, so no query starts without a date.
            if (barAsOfDate.EditValue is not DateTime asOfDate)
            {
                XtraMessageBox.Show("Please select a valid date for the 'As Of Date' field.", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // await all simultaneously.
            await Task.WhenAll(
                LoadOpenBacklog(asOfDate),
                LoadOpenAR(asOfDate),
                LoadOpenAP(asOfDate),
                LoadWIP(asOfDate)
            );
            // Runs only once all four loads have finished, so the grids are bound from a complete
            // set; if any load throws, WhenAll rethrows and this rebinding is skipped.
            FilterCorporateDivision();
        }

        /// <summary>
        /// Each loader opens and disposes its own EMDataContext, so the four concurrent queries
        /// never share one context.
        /// </summary>
        private async Task LoadOpenBacklog(DateTime asOfDate)
        {
            // Shows the grid's loading panel during the query; the finally block hides it again
            // even when the query throws.
            viewOpenOrders.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    // Replaces the cached list rather than appending to it, so repeated runs do
                    // not accumulate rows.
                    allBacklog = await orderRepo.GetOrdersOpenOnSpecificDateAsync(asOfDate);
                }
            }
            finally
            {
                viewOpenOrders.LoadingPanelVisible = false;
            }
        }

        private async Task LoadOpenAR(DateTime asOfDate)
        {
            viewOpenCustomerInvoices.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var invRepo = new EMCustomerInvoiceRepository(context);
                    allAR = await invRepo.GetInvoicesOpenOnSpecificDateAsync(asOfDate);
                }
            }
            finally
            {
                viewOpenCustomerInvoices.LoadingPanelVisible = false;
            }
        }

        private async Task LoadOpenAP(DateTime asOfDate)
        {
            viewOpenVendorBills.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var venRepo = new EMVendorInvoiceRepository(context);
                    allAP = await venRepo.GetVendorBillsOpenOnSpecificDateAsync(asOfDate);
                }
            }
            finally
            {
                viewOpenVendorBills.LoadingPanelVisible = false;
            }
        }

        private async Task LoadWIP(DateTime asOfDate)
        {
            viewOpenWIP.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    // Uses the same order repository as the backlog loader, but with the WIP
                    // query.
                    var billRepo = new EMOrderRepository(context);
                    allWIP = await billRepo.GetOpenWIPAsOfSpecificDateAsync(asOfDate);
                }
            }
            finally
            {
                viewOpenWIP.LoadingPanelVisible = false;
            }
        }
        private void FilterCorporateDivision()
        {
            // A null value or the ID 0 "All" entry binds every cached row; any other division
            // filters all four lists by CorporateDivisionID.
            if(barCorporateDivision.EditValue == null || (barCorporateDivision.EditValue as EMCorporateDivision).ID == 0)
            {
                gridOpenBalancesOrders.DataSource = allBacklog;
                barOpenBacklog.EditValue = allBacklog.Sum(b => b.Backlog).ToString("C");

                gridOpenBalancesInvoices.DataSource = allAR;
                // The AR total excludes tax: each invoice adds OutstandingBalance minus Tax, so a
                // balance of 1,100 with 100 tax adds 1,000.
                barOpenAR.EditValue = allAR.Sum(i => i.OutstandingBalance - i.Tax).ToString("C");

                gridOpenBalancesBills.DataSource = allAP;
                // The AP total sums each bill's Amount as stored, not a remaining balance.
                barOpenAP.EditValue = allAP.Sum(b => b.Amount).ToString("C");

                gridOpenBalancesWIP.DataSource = allWIP;
                barOpenWIP.EditValue = allWIP.Sum(p => p.OpenWIPAmount).ToString("C");

                RefreshGridSources();
            }
            else
            {
                // Each ToList builds a new list, so a later change of division does not disturb
                // the cached all* lists.
                int corpId = (barCorporateDivision.EditValue as EMCorporateDivision).ID;

                // Backlog - Order
                var selectedOrders = allBacklog.Where(c => c.CorporateDivisionID == corpId).ToList();
                gridOpenBalancesOrders.DataSource = selectedOrders;
                barOpenBacklog.EditValue = selectedOrders.Sum(b => b.Backlog).ToString("C");

                // AR - Customer Invoice
                var selectedInvoices = allAR.Where(c => c.CorporateDivisionID == corpId).ToList();
                gridOpenBalancesInvoices.DataSource = selectedInvoices;
                barOpenAR.EditValue = selectedInvoices.Sum(i => i.OutstandingBalance - i.Tax).ToString("C");

                // AP - Vendor Invoice
                var selectedBills = allAP.Where(c => c.CorporateDivisionID == corpId).ToList();
                gridOpenBalancesBills.DataSource = selectedBills;
                barOpenAP.EditValue = selectedBills.Sum(b => b.Amount).ToString("C");

                // WIP - Order
                var selectedWIP = allWIP.Where(c => c.CorporateDivisionID == corpId).ToList();
                gridOpenBalancesWIP.DataSource = selectedWIP;
                barOpenWIP.EditValue = selectedWIP.Sum(p => p.OpenWIPAmount).ToString("C");

                RefreshGridSources();
            }

            
        }

        /// <summary>
        /// Forces each grid to re-read its bound list, even when DataSource was given the same list
        /// instance again, as happens when "All" is picked twice.
        /// </summary>
        private void RefreshGridSources()
        {
            gridOpenBalancesOrders.RefreshDataSource();
            gridOpenBalancesInvoices.RefreshDataSource();
            gridOpenBalancesWIP.RefreshDataSource();
            gridOpenBalancesBills.RefreshDataSource();
        }

        /// <summary>
        /// Trims padding from string values on screen only; the bound object keeps its value. The
        /// other three grids use identical handlers.
        /// </summary>
        private void viewOpenCustomerInvoices_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string text && e.Column.ColumnType == typeof(string))
                e.DisplayText = text.Trim();
        }

        private void viewOpenVendorBills_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string text && e.Column.ColumnType == typeof(string))
                e.DisplayText = text.Trim();
        }

        private void viewOpenWIP_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string text && e.Column.ColumnType == typeof(string))
                e.DisplayText = text.Trim();
        }

        private void viewOpenOrders_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string text && e.Column.ColumnType == typeof(string))
                e.DisplayText = text.Trim();
        }

        /// <summary>
        /// Acts only on double clicks. The target is chosen by priority: project, then service
        /// ticket, then service agreement. An invoice with ProjectID 12 and ServiceTicketID 5 opens
        /// project 12, and a null ID compares false against 0 and falls through.
        /// </summary>
        private void viewOpenCustomerInvoices_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;

            var inv = viewOpenCustomerInvoices.GetRow(e.RowHandle) as EMCustomerInvoice;
            if (inv == null) return;

            if (inv.ProjectID > 0)
            {
                // Sets the shared Functions.ProjectID before the project window is opened.
                Functions.ProjectID = inv.ProjectID.Value;
                subs.OpenProjectSubWindow(inv.ProjectID.Value, "Invoicing");
            }
            else if (inv.ServiceTicketID > 0)
            {
                subs.OpenTicketSubWindow(inv.ServiceTicketID.Value, "Invoicing");
            }
            else if (inv.ServiceAgreementID > 0)
            {
                subs.ServiceAgreementInvoicing(inv.ServiceAgreementID.Value);
            }
        }

        private void viewOpenVendorBills_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;

            var bill = viewOpenVendorBills.GetRow(e.RowHandle) as EMVendorInvoice;
            if (bill == null) return;

            // Bills open their project first; without one, they fall back to the purchase order's
            // service ticket.
            if (bill.ProjectID > 0)
            {
                Functions.ProjectID = bill.ProjectID.Value;
                subs.OpenProjectSubWindow(bill.ProjectID.Value, "VendorInvoice");
            }
            else if (bill.PurchaseOrder.ServiceTicketID > 0)
            {
                subs.OpenTicketSubWindow(bill.PurchaseOrder.ServiceTicketID.Value, "VendorInvoice");
            }
        }

        private void viewOpenWIP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;

            var order = viewOpenWIP.GetRow(e.RowHandle) as EMOrder;
            if (order == null) return;

            // Here ProjectID is a plain int, so no Value unwrapping is needed; a non-positive ID
            // leaves the double click without effect.
            if (order.ProjectID > 0)
            {
                Functions.ProjectID = order.ProjectID;
                subs.OpenProjectSubWindow(order.ProjectID, "VendorInvoice");
            }
        }
        private void viewOpenOrders_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;

            var order = viewOpenOrders.GetRow(e.RowHandle) as EMOrder;
            if (order == null)
                return;

            // Any nonzero ProjectID opens the project window on its order entry view.
            if (order.ProjectID != 0)
            {
                Functions.ProjectID = order.ProjectID;
                subs.OpenProjectSubWindow(order.ProjectID, "OrderEntry");
            }
        }

        /// <summary>
        /// A new division only refilters the cached lists from the last run; it never queries
        /// again.
        /// </summary>
        private void barCorporateDivision_EditValueChanged(object sender, EventArgs e)
        {
            FilterCorporateDivision();
        }
        #region Buttons

        /// <summary>
        /// Enables full screen view for grid
        /// </summary>
        private void FullscreenGroupGrid(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Shared by all four group headers; the sender identifies which group's button was
            // pressed.
            if (sender is not DevExpress.XtraLayout.LayoutControlGroup group) return;

            // Check which button was clicked
            if (e.Button.Properties.Tag?.ToString() != "btnFullscreen") return;

            // Batches the visibility changes into one relayout; the finally block ends the update
            // even when save or restore throws.
            layoutControlOpenBalances.BeginUpdate(); // UI optimization

            try
            {
                // The first click saves the whole layout and hides every other root item,
                // splitters included. The next click on any group's button restores the saved
                // stream and discards it, so the button always toggles.
                if (layoutBackup == null) // ENTER Fullscreen
                {
                    // Backup current state (in memory) - including movable grids
                    layoutBackup = new MemoryStream();
                    layoutControlOpenBalances.SaveLayoutToStream(layoutBackup);
                    // Rewinds after saving so that the restore reads from the start; the exit
                    // branch rewinds again before reading.
                    layoutBackup.Position = 0;

                    // Hide all groups except the clicked grid
                    foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutControlOpenBalances.Root.Items)
                        if (item != group)
                            item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else // EXIT Fullscreen
                {
                    // Restore previous state - including movable grids
                    layoutBackup.Position = 0;
                    layoutControlOpenBalances.RestoreLayoutFromStream(layoutBackup);
                    // Disposing and nulling the stream returns the control to the normal state, so
                    // the next click enters fullscreen again.
                    layoutBackup.Dispose();
                    layoutBackup = null;
                }
            }
            finally
            {
                layoutControlOpenBalances.EndUpdate();
            }
        }

        #endregion
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://wiki.example/x/FIBbs");
        }
    }
}
