using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for Order operations - replaces AccessRep Get_ORDER and related methods.
    /// </summary>
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        #region Query Methods

        /// <summary>
        /// Gets the remaining commitment of an incomplete order (items not acknowledged or with acknowledged value).
        /// This replaces Get_ORDER_Items_With_Commitment from AccessRep.
        /// </summary>
        /// <param name="orderId">The project order ID</param>
        /// <returns>Total remaining value (Qty - InvoicedQty) * PriceEa across all matching items</returns>
        public async Task<decimal> GetOrderRemainingCommitmentAsync(int orderId)
        {
            // Match logic of Get_ORDER:
            // - Order not complete
            // - PO not deleted, not revised
            // - Vendor PosAreInternal == 0
            // - All POItemIds with (no Ack for item) OR (acknowledged value > 0)
            var query = _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(poi =>
                    poi.PurchaseOrder.ProjectOrderId == orderId &&
                    poi.PurchaseOrder.Deleted == 0 &&
                    poi.PurchaseOrder.RevisedPonumber == null &&
                    poi.PurchaseOrder.Vendor!.PosAreInternal == 0 &&
                    _context.ProjectOrderEntry.Any(o => o.ProjectOrderId == orderId && o.OrderComplete == 0) &&
                    (
                        // If no ack rows exist for this item
                        !_context.ProjectPoitemsAckQty.Any(a => a.ProjectPoitemId == poi.ProjectPoitemId)
                        // OR item has acknowledged value
                        ||
                        (_context.ProjectPoitemsAckQty
                            .Where(a => a.ProjectPoitemId == poi.ProjectPoitemId)
                            .Sum(a => a.AcknowledgedPrice) ?? 0m) > 0
                    ))
                .Select(poi => new
                {
                    poi.Qty,
                    poi.PriceEa,
                    InvoicedQty = (_context.PoinvoiceItems
                        .Where(i => i.ProjectPoitemId == poi.ProjectPoitemId)
                        .Sum(i => i.InvoiceQty) ?? 0m)
                });

            // The filter runs in the database; only Qty, PriceEa and the invoiced sum per item
            // come back. If the order is complete or has no matching items, the list is empty and
            // the total is 0.
            var rows = await query.ToListAsync();

            // Sum remaining value
            decimal total = rows.Sum(l => ((decimal)l.Qty - l.InvoicedQty) * l.PriceEa);
            // Over-invoiced items give a negative term and lower the total, e.g. Qty 10, invoiced
            // 12, PriceEa 5 adds -10.
            return total;
        }

        /// <summary>
        /// Gets WIP (work in progress) values for order items, optionally excluding a specific invoice.
        /// This replaces Get_OrderItemWIP from AccessRep.
        /// </summary>
        /// <param name="orderId">The project order ID</param>
        /// <param name="excludeInvoiceId">Optional invoice ID to exclude from balance calculation</param>
        /// <returns>Dictionary mapping ProjectPoitemId to WIP balance</returns>
        public async Task<Dictionary<int, EMWIPBalance>> GetOrderWIPBalancesAsync(int orderId, int excludeInvoiceId)
        {
            // Calculate WIP per posItem:
            // AcknowledgedQty (across ack qty rows) - InvoicedQty (exclude invoice if provided)
            var query2 = _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(poi =>
                    poi.PurchaseOrder.ProjectOrderId == orderId &&
                    poi.PurchaseOrder.Deleted == 0 &&
                    poi.PurchaseOrder.RevisedPonumber == null &&
                    poi.PurchaseOrder.Vendor!.PosAreInternal == 0)
                .Select(poi => new
                {
                    poi.ProjectPoitemId,
                    Qty = (double)poi.Qty,
                    poi.PriceEa,
                    AckTotal = (_context.ProjectPoitemsAckQty
                        .Where(a => a.ProjectPoitemId == poi.ProjectPoitemId)
                        .Sum(a => a.AcknowledgedQty) ?? 0m),
                    InvoicedTotal = (_context.PoinvoiceItems
                        .Where(i => i.ProjectPoitemId == poi.ProjectPoitemId &&
                                   (i.PurchaseOrderInvoiceId != excludeInvoiceId))
                        .Sum(i => (decimal?)i.InvoiceQty) ?? 0m)
                });

            // Unlike the commitment query, this one does not check OrderComplete or
            // acknowledgement rows, so every live external PO item gets an entry.
            var rows2 = await query2.ToListAsync();

            // Keyed by ProjectPoitemId; each item appears once in the query, so the indexer
            // assignment never overwrites.
            var result = new Dictionary<int, EMWIPBalance>();
            foreach (var r in rows2)
            {
                var acked = r.AckTotal;
                // The invoiced quantity sum is subtracted from the acknowledged quantity sum;
                // e.g. acked 5, invoiced 3 gives 2.
                var balance = r.AckTotal - r.InvoicedTotal;
                // Qty passed through double in the projection before this decimal conversion, so
                // fractional quantities can pick up binary rounding.
                var balanceValue = (decimal)r.Qty * r.PriceEa;
                result[r.ProjectPoitemId] = new EMWIPBalance
                {
                    projectPoitemId = r.ProjectPoitemId,
                    balance = balance,
                    acked = acked,
                    balanceValue = balanceValue
                };
            }

            // Items with no ack or invoice rows still appear, with acked and balance both 0
            // because the nullable sums fall back to 0.
            return result;
        }

        #endregion
    }
}
