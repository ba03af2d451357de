/*
 * Recalculates purchase order totals and acknowledgment percentages from the orders' line items.
 * The batch method builds in-memory orders that carry only an ID and a commissionable flag read
 * from the database, recalculates them from the supplied items and passes each one to StageTotals.
 * The other two methods read item rows, write totals or the acknowledged fraction onto an order
 * entity, and save through the shared _context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using jalvoTec;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task RecalculateEstimatedTotalsForPOsAsync(int[] poIds, IEnumerable<EMVendorPurchaseOrderItem> items, bool useActualCost, bool autoAdjustActual)
        {

            // All commissionable flags come back in one query keyed by Poid; a stored value of 1
            // means commissionable.
            var commissionables = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => poIds.Contains(p.Poid))
                .Select( p => new { Poid = p.Poid, Commissionable = p.Commissionable })
                .ToDictionaryAsync(p => p.Poid, p => p.Commissionable);

            // Indexing a lookup with a missing key yields an empty sequence, so an order with no
            // supplied items is recalculated from nothing.
            var lookup = items.ToLookup(i => i.POID);
            foreach (var poId in poIds)
            {
                // An order missing from the database, or whose flag is not 1, is treated as not
                // commissionable.
                var poForCommissionable = new EMVendorPurchaseOrder() { ID = poId,
                    Commissionable = commissionables.TryGetValue(poId, out var commissionable) ? commissionable == 1 : false
                };
                var po = poForCommissionable;
                po.RecalculateEstimatedTotals(lookup[poId], useActualCost, autoAdjustActual);
                StageTotals(po, useActualCost, autoAdjustActual);
            }
        }

        //It recalculates and updates the Percent in POAcknowledgment
        public async Task RecalculateAckPercentAsync(ProjectPurchaseOrders po)
        {
            // Each item maps to true when its acknowledged quantities, with null counted as 0, add
            // up to at least its Qty.
            var acknowledged = (await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(poItem => poItem.Poid == po.Poid)
                    .Select(poItem => poItem.AckItems.Select(ackItem => ackItem.AcknowledgedQty ?? 0).Sum() >= (decimal)poItem.Qty)
                    .ToArrayAsync());
         
            //Integer's division in C# rounds towards 0 and that's why casting the divisor to float, to get the precise value.
            po.AcknowledgedPercent = (float)acknowledged.Count(acked => acked == true) / acknowledged.Length;
            await _context.SaveChangesAsync();
        }


        public async Task RecalculateEstimatedTotalsAsync(int poId)
        {
            // The decimal? cast makes an empty item set sum to null, which becomes 0.
            var total = (await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.Poid == poId).SumAsync(i => (decimal?)i.TotalPrice)) ?? 0;
            var tax = (await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.Poid == poId).SumAsync(i => (decimal?)i.Tax)) ?? 0;
            // update po with the new cost
            var existingPo = await _context.ProjectPurchaseOrders.FirstOrDefaultAsync(p => p.Poid == poId);
            if (existingPo != null)
            {
                existingPo.Total = total;
                existingPo.Tax = tax;
                // Only the first GlobalSettings row is read; no row, or a null value, counts the
                // same as 0.
                int? useActualCost = await _context.GlobalSettings.Select(g => g.UseActualCost).FirstOrDefaultAsync();
                if (useActualCost == 0 || !useActualCost.HasValue)
                {
                    // if this PO is commissionable, it's CommissionableCost should be equal to the total
                    // otherwise, it should remain zero.
                    // NOTE: actual cost totals are updated elsewhere, when actual costs are entered.

                    if ((existingPo.Commissionable ?? 0) == 1)
                    {
                        existingPo.CommissionableCost = total;
                    }
                    else
                    {
                        existingPo.CommissionableCost = 0;
                    }
                }

                // Nothing is saved when the order is not found.
                await _context.SaveChangesAsync();
            }
        }
    }
}
