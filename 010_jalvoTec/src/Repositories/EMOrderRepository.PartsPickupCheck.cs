/*
 * Checks whether every item on an order's non-deleted, unrevised purchase orders from external
 * vendors is fully covered by invoiced quantities. Expected quantities come from the purchase
 * order items. Actual quantities sum the stored non-credit invoice lines plus any unsaved lines
 * passed in, per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using static jalvoTec.Repositories.EMOrderRepository;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository: IEMOrderRepository, IEMObjectRepository<EMOrder>
    {

        /// <summary>
        /// A null newItems is treated as an empty list, so only stored invoice lines are counted.
        /// </summary>
        public async Task<bool> IsAllEnteredPartsPickup(int orderId, List<PoinvoiceItems>? newItems)
        {
            var newItemsQuery = await _context.ProjectPurchaseOrderItems
    .Where(poi =>
        poi.PurchaseOrder.ProjectOrderId == orderId
        && poi.PurchaseOrder.Deleted == 0
        && poi.PurchaseOrder.Vendor.PosAreInternal == 0
        && poi.PurchaseOrder.RevisedPonumber == null
    )
    .Select(poi => new
    {
        poi.ProjectPoitemId,
        ExpectedQty = (decimal)poi.Qty
    })
    .ToListAsync();

            // Lines with no vendor invoice are kept, so invoice lines not yet attached to an
            // invoice still count toward the total.
            var oldItemsQuery = await _context.PoinvoiceItems
    .Where(i => i.PurchaseOrder.ProjectOrderId == orderId
             && (i.VendorInvoice == null || i.VendorInvoice.IsCredit == false))
    .Select(i => new
    {
        POItemId = i.ProjectPoitemId,
        Qty = i.InvoiceQty
    })
    .ToListAsync();
            // Merge old + new items
            oldItemsQuery.AddRange((newItems ?? new List<PoinvoiceItems>()).Select(i => new
            {
                POItemId = i.ProjectPoitemId,
                Qty = i.InvoiceQty
            }));

            // Group and sum by POItemId
            var oldItemsDict = oldItemsQuery
                .GroupBy(x => x.POItemId)
                .ToDictionary(g => g.Key, g => g.Sum(x => x.Qty));

            // Compare with newly-query expected items
            foreach (var item in newItemsQuery)
            {
                if (!oldItemsDict.TryGetValue(item.ProjectPoitemId, out decimal actualQty))
                {
                    // Missing entry for this item
                    return false;
                }

                // Both under- and over-invoicing fail. With 10 expected, 9.96 passes and 9.9
                // fails.
                if (Math.Abs(actualQty - item.ExpectedQty) > 0.05m)
                {
                    return false;
                }
            }

            // Also reached when the order has no qualifying purchase order items.
            return true;
        }
    }

}
