/*
 * Fills the current-orders grid with project purchase orders that are flagged SentOfda, not
 * deleted, not revised, eligible for AP account mapping, on uncancelled projects with incomplete
 * orders, from one of WebService.VendorIds and in a corporate division picked in cboCurrentOrders.
 * A wait form is shown around the query only while the grid is visible, and the finally block
 * closes it even when the query throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Integrations.WebServices
{
    public partial class OFDAWebServiceControl : System.Windows.Forms.UserControl
    {
        public async Task LoadUnmappedOrders()
        {
            // Checking IsSplashFormVisible first keeps a second wait form from opening when one is
            // already up.
            if (!loadingScreen.IsSplashFormVisible && CurrentOrderGridControl.Visible) loadingScreen.ShowWaitForm();
            try
            {
                // The context is disposed when the method returns, which is safe because
                // ToListAsync has already materialised every row.
                using var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var surgicalEdit = CurrentOrderGridControl;
                // Projects PurchaseOrders rows into an anonymous type, so the grid receives
                // read-only rows. A project with no CorporateDivisionId is compared as 0, so it is
                // listed only if a division with id 0 is selected.
                var list = await db.ProjectPurchaseOrders
                    .Include(po => po.Order)
                    .Include(po => po.Company)
                    .Include(po => po.Vendor)
                    .Include(po => po.Project)
                        .ThenInclude(proj => proj.Company)
                    .Include(po => po.CreatedBy)
                    .Where(po => po.SentOfda == 1 && po.Deleted == 0
                                                  && string.IsNullOrEmpty(po.RevisedPonumber)
                                                  && po.EligibleForApaccountMapping == 1
                                                  && po.Project.Cancelled == 0 && po.Order.OrderComplete == 0
                                                  && WebService.VendorIds!.Contains(po.Vendor.CompanyId))
                    .Where(po => (cboCurrentOrders.EditValue as List<object>).Cast<CorpDivAccount>()
                                                  .Select(x => x.CorpDiv.CorporateDivisionId)
                                                  .Contains(po.Project.CorporateDivisionId ?? 0))
                    .Select(po => new
                    {
                        ProjectName = po.Project.ProjectName,
                        Name = po.Order.Name,
                        AssignedPO = po.AssignedPo.Trim(),
                        po.Poid,
                        CompanyName = po.Company.CompanyName,
                        EndUser = po.Project.Company.CompanyName,
                        VendorName = po.Vendor.CompanyName,
                        OFDAType = po.Vendor.Ofdatype,
                        OFDAStatus = po.Ofdastatus,
                        po.RequestedShipDate,
                        po.SubmissionType,
                        FullName = po.CreatedBy.FullName,
                        po.Total,
                        po.ActualTotal,
                        po.Tax, 
                        po.ActualTax,
                        po.Duplicate,
                        po.ShipTerms,
                        po.StandardDiscount
                        
                    }).AsNoTracking().ToListAsync();

                // The grid's columns bind by the anonymous type's property names, such as
                // AssignedPO and VendorName.
                surgicalEdit.DataSource = list;
            }
            finally
            {
                // This closes any visible wait form, including one opened by the caller.
                if (loadingScreen.IsSplashFormVisible && CurrentOrderGridControl.Visible) loadingScreen.CloseWaitForm();
            }
        }
    }
}
