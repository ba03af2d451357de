/*
 * Creates a revised copy of a purchase order and moves the records that referred to the old order
 * and its items over to the copy. The original is read with its items and their options, copied,
 * given the next assigned number and saved, so the copy's keys can be read. Single columns are
 * then set through stub helpers on the old order, acknowledgements, invoices, received quantities,
 * BOM items and service ticket parts. A second save writes these changes, and both saves share one
 * transaction.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task<int> DuplicatePurchaseOrderAsync(int poId)
        {
            // AsNoTracking keeps the loaded graph out of the change tracker. FirstAsync throws
            // when no order has this id.
            var original = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Include(p => p.PurchaseOrderItems)
                    .ThenInclude(i => i.SifOptions)
                .FirstAsync(p => p.Poid == poId);

            // An order that already has a revised number is refused, so each order can be revised
            // only once.
            if (!string.IsNullOrWhiteSpace(original.RevisedPonumber))
            {
                throw new InvalidOperationException($"Purchase order {original.AssignedPo?.Trim()} has already been revised.");
            }

            var assigned = original.AssignedPo?.Trim();
            var dot = assigned?.LastIndexOf('.') ?? -1;

            var duplicate = EMVendorPurchaseOrder.DuplicatePurchaseOrder(original);
            // When the original is itself a revision and its number ends in a numeric suffix, the
            // suffix is raised: "1234.2" becomes "1234.3". Otherwise ".1" is appended, so "1234"
            // becomes "1234.1", and "A.B" on a revision becomes "A.B.1".
            duplicate.AssignedPo = (original.RevisedPo.HasValue
                    && dot >= 0
                    && int.TryParse(assigned.Substring(dot + 1), out var rev))
                ? string.Format("{0}.{1}", assigned.Substring(0, dot), rev + 1)
                : assigned + ".1";
            duplicate.RevisedPo = original.Poid;

            var items = duplicate.PurchaseOrderItems;
            // Maps each source item id to its copied item. This throws if a copy lacks
            // MovedFromProjectPoitemId or if two copies share one.
            var duplicateById = items.ToDictionary(i => i.MovedFromProjectPoitemId.Value);
            var oldItemIds = duplicateById.Keys.ToArray();

            var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                _context.ProjectPurchaseOrders.Add(duplicate);
                // This first save writes the copy so that its Poid and the copied items' ids can
                // be used in the reassignments below.
                await _context.SaveChangesAsync();

                var po = PurchaseOrderStub(poId);
                // The old order records the new number, and its actual total and tax are set to
                // zero.
                SetColumn(po, p => p.RevisedPonumber, duplicate.AssignedPo);
                SetColumn(po, p => p.ActualTotal, 0m);
                SetColumn(po, p => p.ActualTax, 0m);

                var ackIds = await _context.ProjectPurchaseOrderAcknowledgements
                    .AsNoTracking()
                    .Where(a => a.Poid == poId)
                    .Select(a => a.ProjectPoacknowledgementId)
                    .ToListAsync();
                foreach (var id in ackIds)
                    SetColumn(AckStub(id), a => a.Poid, duplicate.Poid);

                var invIds = await _context.Poinvoices
                    .AsNoTracking()
                    .Where(i => i.Poid == poId)
                    .Select(i => i.PoinvoiceId)
                    .ToListAsync();
                foreach (var id in invIds)
                    SetColumn(InvoiceStub(id), i => i.Poid, duplicate.Poid);

                var ackQty = await _context.ProjectPoitemsAckQty
                    .AsNoTracking()
                    .Where(a => oldItemIds.Contains(a.ProjectPoitemId))
                    .Select(a => new { a.PoackItemId, a.ProjectPoitemId })
                    .ToListAsync();
                // This lookup cannot miss, because the query kept only rows whose item id is a key
                // of duplicateById.
                foreach (var row in ackQty)
                    SetColumn(AckRowStub(row.PoackItemId), a => a.ProjectPoitemId,
                        duplicateById[row.ProjectPoitemId].ProjectPoitemId);

                var invoiceItems = await _context.PoinvoiceItems
                    .AsNoTracking()
                    .Where(i => oldItemIds.Contains(i.ProjectPoitemId))
                    .Select(i => new { i.PoinvoiceItemId, i.ProjectPoitemId })
                    .ToListAsync();
                foreach (var row in invoiceItems)
                {
                    var stub = InvoiceItemStub(row.PoinvoiceItemId);
                    // Invoice items are given both the copied item and the new order.
                    SetColumn(stub, i => i.ProjectPoitemId, duplicateById[row.ProjectPoitemId].ProjectPoitemId);
                    SetColumn(stub, i => i.Poid, duplicate.Poid);
                }

                // A row can match on the order alone while its item is not a copied one. In that
                // case only its Poid moves.
                var received = await _context.ProjectPurchaseOrderItemsAckQtyReceived
                    .AsNoTracking()
                    .Where(r => r.Poid == poId
                        || (r.ProjectPoitemId.HasValue && oldItemIds.Contains(r.ProjectPoitemId.Value)))
                    .Select(r => new { r.PoackItemRecId, r.ProjectPoitemId })
                    .ToListAsync();
                foreach (var r in received)
                {
                    var stub = ReceivedStub(r.PoackItemRecId);
                    SetColumn(stub, x => x.Poid, duplicate.Poid);
                    if (r.ProjectPoitemId.HasValue
                        && duplicateById.TryGetValue(r.ProjectPoitemId.Value, out var item))
                        SetColumn(stub, x => x.ProjectPoitemId, item.ProjectPoitemId);
                }

                var bomIds = await _context.ProjectBomitems
                    .AsNoTracking()
                    .Where(b => b.Poid == poId)
                    .Select(b => b.BomitemId)
                    .ToListAsync();
                foreach (var id in bomIds)
                    SetColumn(BomItemStub(id), b => b.Poid, duplicate.Poid);

                var ticketPartIds = await _context.ServiceTicketParts
                    .AsNoTracking()
                    .Where(s => s.POID == poId)
                    .Select(s => s.ServiceTicketPartId)
                    .ToListAsync();
                foreach (var id in ticketPartIds)
                    SetColumn(ServiceTicketPartStub(id), s => s.POID, duplicate.Poid);

                // Commit follows the second save. If any step throws, disposing the uncommitted
                // transaction rolls back both saves.
                await _context.SaveChangesAsync();
                transaction.Commit();
            }
            finally
            {
                transaction?.Dispose();
            }

            return duplicate.Poid;
        }
    }
}
