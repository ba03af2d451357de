/*
 * Extends the generic EMVendorPurchaseOrder store with a vendor lookup, a lookup by PONumber
 * string, and a list query by project id.
 */
using jalvoTec.BusinessObjects;
using System.Collections.Generic;

namespace jalvoTec.Repositories
{
   public interface IEMVendorPurchaseOrderRepository : IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Returns an EMCompany rather than an EMVendorPurchaseOrder, keyed by the purchase order's
        /// integer id.
        /// </summary>
        EMCompany GetVendorforPurchaseOrder(int purchaseOrderID);
        EMVendorPurchaseOrder GetByPONumber(string PONumber);
        List<EMVendorPurchaseOrder> GetForProjecct(int projectId);
    }
}
