/*
 * Moves purchase order items to another purchase order in bulk, and copies labor items onto a
 * purchase order, restaging totals on every purchase order touched before one save. A move skips
 * items that GetItemBlockersAsync reports, writes the new column values through item and BOM item
 * stubs, then reloads the lines so that changed ones refresh their promotable values. A copy adds
 * stubs numbered after the highest existing line.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task<Dictionary<int, string>> BulkMovePoTargetItemsAsync(IEnumerable<int> itemIds, int targetPoId, bool useActualCost = false, bool autoAdjustActual = false)
        {
            // Duplicate ids are dropped so that no item is staged twice.
            var ids = itemIds.Distinct().ToArray();

            // Blockers: only for requested items.
            var blocked = await GetItemBlockersAsync(ids);
            var movable = ids.Where(id => !blocked.ContainsKey(id)).ToArray();
            // When every item is blocked, nothing is written and only the blocker map is returned.
            if (movable.Length == 0) return blocked;

            // FirstAsync throws if no purchase order has targetPoId, before any change is staged.
            var targetLine = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => p.Poid == targetPoId)
                .Select(p => p.ProjectOrderId)
                .FirstAsync();

            var rows = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => movable.Contains(i.ProjectPoitemId))
                .Select(i => new { i.ProjectPoitemId, SourcePoId = i.Poid, i.BomitemId })
                .ToListAsync();

            foreach (var r in rows)
            {
                var item = ItemStub(r.ProjectPoitemId);
                SetColumn(item, i => i.Poid, targetPoId);
                SetColumn(item, i => i.ProjectOrderId, targetLine);
                // A linked BOM item follows its item, so both point at the target purchase order.
                if (r.BomitemId.HasValue)
                    SetColumn(BomItemStub(r.BomitemId.Value), b => b.Poid, targetPoId);
            }
            // The target is added to the sources so that totals on both the losing and the gaining
            // side are restaged.
            var sourcePoIds = rows.Select(i => i.SourcePoId)
                                  .Append(targetPoId)
                                  .Distinct()
                                  .ToArray();

            var allPoLines = await LoadPoLinesAsync(sourcePoIds);
            var changedPoLines = allPoLines.Where(b => b.HasChange).ToList();
            changedPoLines.ForEach(b => b.UpdatePromotableValuesOnPoItem());

            await StageTotalsAsync(sourcePoIds, allPoLines, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();
            return blocked;
        }

        public async Task<List<EMVendorPurchaseOrderItem>> BulkCopyLaborToPhasePoAsync(
            int poId, IEnumerable<EMPhase> projectPhases, EMPhase unmatchedPhase,
            IEnumerable<ProjectPurchaseOrderItems> copiedItems, bool useActualCost = false, bool autoAdjustActual = false)
        {
            var po = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => p.Poid == poId)
                .Select(p => new { p.ProjectId, p.ServiceTicketId, p.ProjectOrderId, MaxLine = p.PurchaseOrderItems.Max(i => (int?)i.LineNumber) })
                .FirstAsync();
            // With no lines, Max gives null and numbering starts at 1; with a highest line of 4,
            // three copies get 5, 6 and 7.
            int line = po.MaxLine ?? 0;
            var stubs = copiedItems.Select(LaborStub).ToList(); // project item unchanged; bind target PO + new line
            foreach (var s in stubs) { s.Poid = poId; s.LineNumber = ++line; }
            _context.ProjectPurchaseOrderItems.AddRange(stubs);

            // The new stubs are added but not yet saved, so they are appended to the loaded lines
            // for the totals.
            var allLines = (await LoadPoLinesAsync(new[] { poId })).Concat(stubs.Select(EMVendorPurchaseOrderItem.ConvertBaseProperties));
            await StageTotalsAsync(new[] { poId }, allLines, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();
            return stubs.Select(EMVendorPurchaseOrderItem.ConvertBaseProperties).ToList();
        }
    }
}
