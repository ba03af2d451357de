/*
 * Loads business-unit activity for a chosen date range when the Run button is clicked, then
 * rebuilds the dashboard's filters and pivots from it. Both dates must be set, and the start must
 * not be after the end. While the query runs, the button is disabled and an overlay covers the
 * layout. The repository fills the shared projects field, and the handler then sets per-order
 * billed totals on it.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.NewAnalysis
{
    public partial class BusinessUnitDashboard : DevExpress.XtraEditors.XtraUserControl
    {
        private async void btnRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime? startDate = barStartDate.EditValue as DateTime?;
            DateTime? endDate = barEndDate.EditValue as DateTime?;

            // Only the date parts are compared, so a start and end on the same day pass whatever
            // their times.
            if (!startDate.HasValue || !endDate.HasValue || startDate.Value.Date > endDate.Value.Date)
            {
                XtraMessageBox.Show("Please select a Start Date that is on or before the End Date.", "Invalid Dates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Disabling before the await stops a second click from starting an overlapping load;
            // the finally block re-enables it even if the query throws.
            btnRun.Enabled = false;
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(layoutControlBusinessUnit);

            try
            {
                using (var dataContext = new EMDataContext())
                {
                    dataContext.Database.SetCommandTimeout(300);
                    projects = await new jalvoTec.Repositories.EMProjectRepository(dataContext).GetBusinessUnitActivityAsync(startDate.Value, endDate.Value);
                }

                // These are set only after the query returns, so a failed load leaves the previous
                // range recorded.
                loadedStartDate = startDate.Value.Date;
                loadedEndDate = endDate.Value.Date;

                // Resolve each Order's billed totals from its preloaded invoices and deposits once, up front.
                foreach (EMOrder order in projects.SelectMany(p => p.Orders))
                {
                    // For example, invoices of 100 (tax 8) and 50 (tax 4) give 150 invoiced, 12
                    // tax and 162 with tax.
                    order.TotalInvoiced = order.CustomerInvoices.Sum(i => i.Amount);
                    order.TotalInvoicedTax = order.CustomerInvoices.Sum(i => i.Tax);
                    order.TotalInvoicedWithTax = order.TotalInvoiced + order.TotalInvoicedTax;
                    order.DepositTotal = order.UnappliedDeposits.Sum(d => d.DepositAmount);
                }

                LoadFilterLists();
                RefreshPivots();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
                btnRun.Enabled = true;
            }
        }
    }
}
