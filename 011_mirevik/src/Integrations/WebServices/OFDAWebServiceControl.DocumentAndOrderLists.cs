/*
 * Loads the two data grids of the vendor web service screen from the database. LoadDocuments lists
 * stored vendor XML documents not yet processed, and LoadSendableOrders lists purchase orders
 * still eligible for electronic sending. Both filter by the web service's vendor ids and by the
 * accounts checked in a combo box. Each wraps its query in the shared wait form, opened only when
 * its grid is visible and no splash is already up, and closed in a finally block under the same
 * test. LoadSendableOrders also rebuilds WebService.Orders from the loaded rows, so that list
 * changes on every reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik.Integrations.WebServices
{
    public partial class OFDAWebServiceControl : UserControl
    {
        /// <summary>
        /// Fills the documents grid with vendor documents still awaiting processing, newest first,
        /// limited to the selected vendors and dealer accounts.
        /// </summary>
        private async Task LoadDocuments()
        {
            try
            {
                // The wait form only shows when the grid is visible and no splash is already up,
                // and the finally block closes it under the same check.
                if (!this.loadingScreen.IsSplashFormVisible && this.DocumentsGridControl.Visible)
                    this.loadingScreen.ShowWaitForm();

                using (var dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var gridControl = DocumentsGridControl;

                    // Excludes every type starting with "Processed" or "Manual" and the exact type
                    // "Submitted PO". Vendor ids are turned into strings because the stored vendor
                    // id is compared as text. The dealer filter reads the combo's EditValue as a
                    // list of CorpDivAccount and matches on account number.
                    var savedOfdaxmls = await dataContext.SavedOfdaxml
                        .Where(sox => !sox.Xmltype.StartsWith("Processed") && !sox.Xmltype.StartsWith("Manual") && sox.Xmltype != "Submitted PO")
                        .Where(sox => WebService.VendorIds.Select(id => id.ToString()).Contains(sox.VendorId))
                        .Where(sox => (cboDocsCombo.EditValue as List<object>).Cast<CorpDivAccount>().Select(acct => acct.AccountNum).Contains(sox.DealerNumber))
                        .OrderByDescending(sox => sox.CreateDate)
                        .AsNoTracking()
                        .ToListAsync();

                    // Each call replaces the grid's data source with a fresh list of detached
                    // rows.
                    gridControl.DataSource = savedOfdaxmls;
                }
            }
            finally
            {
                // Closing also depends on the grid being visible, so a wait form still open after
                // the grid is hidden is not closed here.
                if (this.loadingScreen.IsSplashFormVisible && this.DocumentsGridControl.Visible)
                    this.loadingScreen.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills the send-orders grid and the settings panel's binding source with purchase orders
        /// that can still be sent electronically.
        /// </summary>
        private async Task LoadSendableOrders()
        {
            if (!this.loadingScreen.IsSplashFormVisible && this.SendOrdersGridControl.Visible)
                this.loadingScreen.ShowWaitForm();

            using (var dataContext = new EMDataContext())
            {
                try
                {
                    var gridControl = SendOrdersGridControl;
                    var bindingSource = this.orderSettingsPanel.BindingSource;

                    // The Include chains load the order, its companies, the vendor, the project
                    // with its division and company, and the creator for display. A project with
                    // no corporate division is compared as 0, so it matches only if a selected
                    // account's division id is 0.
                    var sendableOrders = await dataContext.ProjectPurchaseOrders
                        .Include(po => po.Order)
                        .ThenInclude(o => o.Company)
                        .Include(po => po.Order)
                        .ThenInclude(o => o.DeliverToCompany)
                        .Include(po => po.Vendor)
                        .Include(po => po.Project)
                        .ThenInclude(proj => proj.CorporateDivision)
                        .Include(po => po.Project)
                        .ThenInclude(proj => proj.Company)
                        .Include(po => po.CreatedBy)
                        .Where(po => po.Deleted == 0)
                        .Where(po => po.SentOfda == 0)
                        .Where(po => string.IsNullOrEmpty(po.RevisedPonumber))
                        .Where(po => po.Project.Cancelled == 0)
                        .Where(po => po.Vendor.PosAreInternal == 0)
                        .Where(po => WebService.VendorIds.Contains(po.Vendor.CompanyId))
                        .Where(po => (cboDealer.EditValue as List<object>).Cast<CorpDivAccount>().Select(acct => acct.CorpDiv.CorporateDivisionId).Contains(po.Project.CorporateDivisionId ?? 0))
                        .Where(po => po.CreateDate > new DateTime(2023, 12, 20))
                        .AsNoTracking()
                        .ToListAsync();

                    // The panel and the grid share the same list, so both show the same order
                    // objects.
                    bindingSource.DataSource = sendableOrders;
                    gridControl.DataSource = sendableOrders;
                    // Rows are grouped by project order id, and each OkaOrder takes the first
                    // row's Order plus every row in its group. For example, five POs on two
                    // project orders give two OkaOrders.
                    WebService.Orders = sendableOrders.GroupBy(po => po.ProjectOrderId).Select(g => new OkaOrder(g.First().Order, g.ToList())).ToList();
                }
                finally
                {
                    if (this.loadingScreen.IsSplashFormVisible && this.SendOrdersGridControl.Visible)
                        this.loadingScreen.CloseWaitForm();
                }
            }
        }
    }
}
