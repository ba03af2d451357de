/*
 * Extends the generic EMVendorAcknowledgement store with per-purchase-order operations: a
 * synchronous count, an asynchronous direct-bill check, asynchronous removal of other statuses,
 * and a synchronous bulk add of AckOtherStatus rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public interface IEMVendorAcknowledgementRepository : IEMObjectRepository<EMVendorAcknowledgement>
    {
        int GetAcknowledgementCountForPO(int purchaseOrderID);

        Task<bool> IsDirectBillAsync( int poId );

        Task RemoveOtherStatusesAsync( int poId );

        void AddOtherStatuses( IEnumerable<AckOtherStatus> rows );
    }
}
