/*
 * Soft-deletes a batch of purchase orders and repoints or clears the rows that referenced them. It
 * first loads the requested ids that are still live, along with their RevisedPo targets. It then
 * runs four read-only checks: invoices, acknowledged received quantities, invoice items and
 * acknowledgements. Each PO that fails a check gets a reason in a dictionary. The remaining POs
 * are flagged Deleted = 1. BOM items and service ticket parts pointing at them are moved to a
 * fallback PO or set to null, and COM-fabric options are always set to null. The returned
 * dictionary holds only blocked ids with their reasons.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>Default implementation of IEMVendorPurchaseOrderRepository.</summary>
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Returns reasons keyed by PO id for every PO that was refused. Ids that are unknown or
        /// already deleted are dropped silently, and successfully deleted ids are not listed, so
        /// callers infer success from an id's absence.
        /// </summary>
        public async Task<IReadOnlyDictionary<int, string>> DeletePOsAsync(IEnumerable<int> poIds)
        {
            // Deduplicate input; treat unknown ids as effective IGNORE and move on.
            var requested = poIds.Distinct().ToArray();
            var blocked = new Dictionary<int, string>();

            // Pre-load: id -> RevisedPo for live rows only (Deleted == 0).
            var candidates = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => requested.Contains(p.Poid) &&
                            (int)p.Deleted == 0)
                .Select(p => new { Poid = p.Poid, RevisedPo = p.RevisedPo })
                .ToDictionaryAsync(a => a.Poid, a => a.RevisedPo);

            // Empty input, or input with no live POs, returns an empty dictionary without querying
            // further or saving.
            if (candidates.Count == 0)
            {
                return blocked;
            }

            // ----- Check A: invoices (Poinvoices via Poid)
            var ids = candidates.Keys.ToArray();
            var idSetA = await _context.Poinvoices
                .AsNoTracking()
                .Where(i => ids.Contains(i.Poid))
                .Select(i => i.Poid)
                .Distinct()
                .ToListAsync();
            // Assigning through the indexer overwrites earlier reasons. A PO hit by several checks
            // keeps the message of the last one, so a PO with both invoices and acknowledgements
            // ends with Check D's text.
            idSetA.ForEach(i => blocked[i] = "PO has received invoice items and can't be deleted.");

            // ----- Check B: acknowledged received quantity (ProjectPurchaseOrderItemsAckQtyReceived via ProjectPoitemId)
            var idSetB = await _context.ProjectPurchaseOrderItemsAckQtyReceived
                .AsNoTracking()
                .Join(
                    _context.ProjectPurchaseOrderItems.AsNoTracking(),
                    r => r.ProjectPoitemId,
                    i => i.ProjectPoitemId,
                    (r, i) => new { r, i })
                .Where(x => ids.Contains(x.i.Poid))
                .Select(x => x.i.Poid)
                .Distinct()
                .ToListAsync();
            idSetB.ForEach(i => blocked[i] = "PO has receipt with acknowledged received qty and can't be deleted.");

            // ----- Check C: invoice items (PoinvoiceItems via ProjectPoitemId)
            var idSetC = await _context.PoinvoiceItems
                .AsNoTracking()
                .Join(
                    _context.ProjectPurchaseOrderItems.AsNoTracking(),
                    ii => ii.ProjectPoitemId,
                    i => i.ProjectPoitemId,
                    (ii, i) => new { ii, i })
                .Where(x => ids.Contains(x.i.Poid))
                .Select(x => x.i.Poid)
                .Distinct()
                .ToListAsync();
            idSetC.ForEach(i => blocked[i] = "PO has received invoice item with (acknowledged received) status and can't be deleted.");

            // ----- Check D: any acknowledgement (ProjectPurchaseOrderAcknowledgements via Poid)
            var idSetD = await _context.ProjectPurchaseOrderAcknowledgements
                .AsNoTracking()
                .Where(a => ids.Contains(a.Poid))
                .Select(a => a.Poid)
                .Distinct()
                .ToListAsync();
            idSetD.ForEach(i => blocked[i] = "PO has acknowledgements and can't be deleted.");

            // ----- Deletable set = candidates - blocked
            var deletable = ids.Where(i => !blocked.ContainsKey(i)).ToArray();
            // When every candidate is blocked, nothing is written and SaveChangesAsync is never
            // reached.
            if (deletable.Length == 0)
            {
                return blocked;
            }
            // Hash set gives constant-time membership tests inside the fallback computation below.
            var deletableSet = new HashSet<int>(deletable);

            // ----- Step 2: revised-cycle scrub
            var targetIds = deletable
                .Select(id => candidates[id])
                .Where(t => t.HasValue)
                .Select(t => t.Value)
                .Distinct()
                .ToArray();

            // Skips the query when no deletable PO has a RevisedPo. Targets absent from the table
            // have no entry, and the fallback check treats a missing entry as inactive.
            var targetActive = targetIds.Length == 0
                ? new Dictionary<int, bool>()
                : await _context.ProjectPurchaseOrders
                    .AsNoTracking()
                    .Where(p => targetIds.Contains(p.Poid))
                    .ToDictionaryAsync(p => p.Poid, p => p.Deleted == 0);

            var fallback = deletable.ToDictionary(
                id => id,
                id =>
                {
                    var target = candidates[id];
                    // A fallback exists only if the revision target is itself live and not being
                    // deleted in this batch. For example, if PO 5 has RevisedPo 7 and 7 is live
                    // and not requested, fallback[5] is 7. If 7 is also deletable or already
                    // deleted, fallback[5] is null.
                    return target.HasValue &&
                           !deletableSet.Contains(target.Value) &&
                           targetActive.TryGetValue(target.Value, out var active) && active
                        ? target
                        : (int?)null;
                });

            foreach (var n in deletable)
            {
                // Soft delete: the row stays but its Deleted flag becomes 1.
                SetColumn<ProjectPurchaseOrders, short>(
                    PurchaseOrderStub(n), p => p.Deleted, 1);

                // When a surviving revision target exists, its RevisedPonumber is cleared to null.
                if (fallback[n].HasValue)
                {
                    SetColumn<ProjectPurchaseOrders, string>(
                        PurchaseOrderStub(fallback[n].Value), p => p.RevisedPonumber, null);
                }
            }

            // ----- Step 3: detach BOM items
            var bomUpdates = await _context.ProjectBomitems
                .AsNoTracking()
                .Where(b => b.Poid.HasValue && deletable.Contains(b.Poid.Value))
                .Select(b => new { b.BomitemId, Poid = b.Poid.Value })
                .ToListAsync();

            // fallback[u.Poid] cannot miss, because the query only returned rows whose Poid is in
            // deletable, and every deletable id is a key of fallback.
            foreach (var u in bomUpdates)
            {
                SetColumn<ProjectBomitems, int?>(
                    BomItemStub(u.BomitemId), b => b.Poid, fallback[u.Poid]);
            }

            // ----- Step 4: detach service ticket parts
            var partUpdates = await _context.ServiceTicketParts
                .AsNoTracking()
                .Where(s => s.POID.HasValue && deletable.Contains(s.POID.Value))
                .Select(s => new { s.ServiceTicketPartId, Poid = s.POID.Value })
                .ToListAsync();

            // Service ticket parts follow the same rule as BOM items: moved to the fallback PO, or
            // nulled when there is none.
            foreach (var u in partUpdates)
            {
                SetColumn<ServiceTicketParts, int?>(
                    ServiceTicketPartStub(u.ServiceTicketPartId), s => s.POID, fallback[u.Poid]);
            }

            // ----- Step 5: detach BOM items' COM-fabric attachments
            var fabricIds = await _context.BOMItemsCOMFabricOptions
                .AsNoTracking()
                .Where(f => f.POId.HasValue && deletable.Contains(f.POId.Value))
                .Select(f => f.COMFabricId)
                .ToListAsync();

            // Unlike BOM items and ticket parts, fabric options are never moved to the fallback
            // and always lose their PO link.
            foreach (var fid in fabricIds)
            {
                SetColumn<BOMItemsCOMFabricOptions, int?>(FabricStub(fid), f => f.POId, null);
            }

            // This is the method's only SaveChangesAsync call, and it comes after all the updates
            // above.
            await _context.SaveChangesAsync();

            // The same dictionary filled by the checks is returned, so deleted POs never appear in
            // it.
            return blocked;
        }
    }
}
