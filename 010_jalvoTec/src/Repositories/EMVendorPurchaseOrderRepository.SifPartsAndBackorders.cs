/*
 * Adds records through the shared EF context and returns them as business objects.
 * InsertPartsFromSifParts appends one option row per distinct item id, numbered after that item's
 * existing options. CreateBlankBackorderAsync appends lines for the given parts to a purchase
 * order, numbered after its last line. It then restages the order's totals over old and new lines
 * together. Each method reads with AsNoTracking, adds entities and calls SaveChangesAsync once.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository implementation for EMVendorPurchaseOrder operations.
    /// </summary>
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task<List<EMPartOption>> InsertPartsFromSifParts(IEnumerable<int> itemIds)
        {
            // Duplicate ids collapse, so each item gets exactly one new row; an empty input adds
            // nothing.
            var ids = itemIds.Distinct().ToArray();
            
            // One query fetches existing priorities and source indexes for all requested items;
            // items without options are absent from both lookups.
            var maxPriorities = await _context.ProjectPurchaseOrderItemsSifOptions.AsNoTracking()
                .Where(o => ids.Contains(o.ProjectPoitemId))
                .Select(o => new
                {
                    o.ProjectPoitemId,
                    o.Priority,
                    o.SourceIndex
                })
                .ToListAsync();

            // Null priorities count as 0, so existing priorities {2, null, 5} give 5 and the new
            // row gets 6.
            var maxPriorityLookup = maxPriorities
                .GroupBy(o => o.ProjectPoitemId)
                .ToDictionary(g => g.Key, g => g.Max(o => o.Priority ?? 0));

            var maxSourceIndexLookup = maxPriorities
                .GroupBy(o => o.ProjectPoitemId)
                .ToDictionary(g => g.Key, g => g.Max(o => o.SourceIndex ?? 0));

            // Priority and source index are each set to that item's own maximum plus one, or to 1
            // when the item has no options; both are cast to short.
            var entities = ids.Select(id => new ProjectPurchaseOrderItemsSifOptions
            {
                ProjectPoitemId = id,
                WarehouseId = 0,
                UserId = 0,
                Weight = 0,
                QuantityAllocated = -1,
                QuantityUsed = -1,
                QuantityReceived = -1,
                DateMovedToShelf = DateTime.Now,
                ExpirationDate = new DateTime(2000, 11, 11),
                Priority = (short)((maxPriorityLookup.TryGetValue(id, out var maxPriority) ? maxPriority : 0) + 1),
                SourceIndex = (short)((maxSourceIndexLookup.TryGetValue(id, out var maxSourceIndex) ? maxSourceIndex : 0) + 1)
            }).ToList();
             
            _context.ProjectPurchaseOrderItemsSifOptions.AddRange(entities);
            await _context.SaveChangesAsync();

            // Conversion runs after the save, on the same entity instances that were added.
            return entities.Select(EMPartOption.ConvertPurchaseOrderItemOption).ToList();
        }

 

        public async Task<List<EMVendorPurchaseOrderItem>> CreateBlankBackorderAsync(int poId, Dictionary<int, decimal> partQtys, EMPhase phase, bool useActualCost = false, bool autoAdjustActual = false)
        {
            // FirstAsync throws when no order has poId; MaxLine is null when the order has no
            // lines.
            var po = await _context.ProjectPurchaseOrders.AsNoTracking()
                 .Where(p => p.Poid == poId)
                 .Select(p => new 
                 {
                     p.ProjectId,
                     p.ServiceTicketId,
                     p.ProjectOrderId,
                     p.Commissionable,
                     MaxLine = p.PurchaseOrderItems.Max(i => (int?)i.LineNumber)
                 })
                .FirstAsync();     

            var partIds = partQtys.Keys.ToList();

            // Part ids missing from Parts are skipped; sorting in memory makes new line numbers
            // follow part number order.
            var lineParts = (await _context.Parts.AsNoTracking()
                .Where(p => partIds.Contains(p.PartId))
                .ToListAsync())
                .OrderBy(p => p.PartNumber)
                .ToList();

            // Numbering continues from the highest line: with a maximum of 4 and three parts, the
            // new lines get 5, 6 and 7.
            int line = po.MaxLine ?? 0;
            var newItems = lineParts.Select(item => new ProjectPurchaseOrderItems
            {
                ProjectPoid = poId,
                PartId = item.PartId,
                QuantityOrdered = partQtys[item.PartId],
                Uom = item.Uom,
                UnitCost = phase switch
                {
                    EMPhase.Sales => item.UnitCost ?? 0,
                    EMPhase.Job => item.UnitCost ?? 0,
                    EMPhase.ServiceTicket => item.UnitCost2 ?? 0,
                    _ => item.Cost ?? 0
                },
                Description = item.PartName,
                ProjectOrderId = po.ProjectOrderId,
                LineNumber = ++line,
                CostCode = po.Commissionable == 1 ? item.CostCode : null,
                Commissionable = po.Commissionable,
                ServiceTicketId = po.ServiceTicketId,
                ActualUnitCost = item.Cost ?? 0,
                CreatedOn = DateTime.Now

            }).ToList();

            // The new lines are saved only after StageTotalsAsync, so lines and totals are written
            // in one SaveChangesAsync.
            _context.ProjectPurchaseOrderItems.AddRange(newItems);

            // Existing lines are loaded so the staged totals cover the whole order, not just the
            // additions.
            var lines = await LoadPoLinesAsync(new[] { poId });

            // Add the new items converted to vendor PO items
            lines.AddRange(newItems.Select(EMVendorPurchaseOrderItem.ConvertBaseProperties));

            await StageTotalsAsync(new[] { poId }, lines, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();

            // Returns fresh conversions, separate from the objects appended to lines.
            return newItems.Select(x => EMVendorPurchaseOrderItem.ConvertBaseProperties(x)).ToList();
        }
    }
}
