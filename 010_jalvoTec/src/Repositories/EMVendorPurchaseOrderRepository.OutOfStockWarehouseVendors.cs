using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Returns the distinct (warehouseId, vendorId) pairs eligible for out-of-stock PO generation.
        /// Only returns pairs that have at least one MarkForOrder item with a valid VendorId.
        /// </summary>
        public async Task<List<(int WarehouseId, int VendorId)>> GetOOSEligibleWarehouseVendorPairsAsync(int warehouseId)
        {
            // Filtering, projection and Distinct run in the database, so each warehouse and vendor
            // pair comes back once however many marked items share it. A null or zero VendorId
            // never yields a pair.
            var pairs = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.InvWarehouseId == warehouseId
                         && i.MarkForOrder == 1
                         && i.VendorId != null
                         && i.VendorId != 0)
                .Select(i => new { i.InvWarehouseId, i.VendorId })
                .Distinct()
                .ToListAsync();

            // The Where clause rules out null VendorId, and InvWarehouseId equals the warehouseId
            // argument, so the ?? 0 fallbacks only satisfy the nullable types.
            return pairs.Select(r =>
                    (r.InvWarehouseId ?? 0, r.VendorId ?? 0)).ToList();
        }
    }
}
