/*
 * Moves selected purchase-order lines onto a new copy of their order, along with the
 * acknowledgement, receiving and deposit-invoice rows tied to them. The original order and its
 * acknowledgements are read untracked and duplicated. The copy is inserted first so that database
 * ids exist, and later changes are staged as single-column updates on stubs keyed by those ids.
 * One dictionary maps each old acknowledgement id to its copy for every re-pointing step. All
 * writes share one transaction, committed only after both orders' totals are restaged and saved.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Returns the new order's Poid; nothing is committed if any step throws before the commit.
        /// </summary>
        public async Task<int> SplitPurchaseOrderAsync(int poId, List<int> itemIds, bool useActualCost, bool autoAdjustActual)
        {
            // Repeated ids collapse, e.g. [5, 5, 7] becomes [5, 7].
            int[] ids = itemIds.Distinct().ToArray();

            // This checks every invoice on the whole order, not just the selected lines; a null
            // IsDeposit counts as non-deposit, so any such invoice blocks the split.
            if (await _context.Poinvoices.AsNoTracking().AnyAsync(i => i.Poid == poId && (i.IsDeposit ?? 0) == 0))
            {
                throw new InvalidOperationException("Some or all selected PO items have been invoiced. Items that have been invoiced cannot be moved to a new PO.");
            }

            // FirstAsync throws if the order does not exist.
            ProjectPurchaseOrders projectPurchaseOrders = await _context.ProjectPurchaseOrders.AsNoTracking().FirstAsync(p => p.Poid == poId);
            ProjectPurchaseOrders newPo = EMVendorPurchaseOrder.DuplicatePurchaseOrder(projectPurchaseOrders);
            // For example, an AssignedPo of " 1042 " becomes "1042-Split"; a null AssignedPo gives
            // "-Split".
            newPo.AssignedPo = projectPurchaseOrders.AssignedPo?.Trim() + "-Split";
            newPo.Total = 0m;
            newPo.Tax = 0m;
            newPo.ActualTotal = 0m;
            newPo.ActualTax = 0m;
            newPo.CommissionableCost = 0m;

            // Only acknowledgement quantity rows of the selected items that point at an
            // acknowledgement are collected; their acknowledgements are the ones copied.
            var oldRows = await _context.ProjectPoitemsAckQty.AsNoTracking()
                .Where(a => ids.Contains(a.ProjectPoitemId) && a.ProjectPoacknowledgementId.HasValue)
                .Select(a => new { a.PoackItemId, AckId = a.ProjectPoacknowledgementId.Value })
                .ToListAsync();
            int[] oldAckIds = oldRows.Select(a => a.AckId).Distinct().ToArray();

            List<ProjectPurchaseOrderAcknowledgements> po = await _context.ProjectPurchaseOrderAcknowledgements.AsNoTracking()
                .Where(a => oldAckIds.Contains(a.ProjectPoacknowledgementId))
                .ToListAsync();
            // Keyed by old acknowledgement id, with each value being the copy. The copy's own id
            // is only filled in by the first save.
            Dictionary<int, ProjectPurchaseOrderAcknowledgements> dictionary = po.ToDictionary(a => a.ProjectPoacknowledgementId, EMVendorAcknowledgement.DuplicateAcknowledgement);
            newPo.VendorAcknowledgments.AddRange(dictionary.Values);

            // Disposing the transaction without reaching Commit rolls back the inserted order as
            // well.
            using (IDbContextTransaction tx = await _context.Database.BeginTransactionAsync())
            {
                _context.ProjectPurchaseOrders.Add(newPo);
                // This save assigns the ids of the new order and the acknowledgement copies, which
                // the later steps read.
                await _context.SaveChangesAsync();

                // Copies whose source had TrackOnReceiving 0 get that value staged again
                // explicitly after the insert.
                foreach (ProjectPurchaseOrderAcknowledgements current in po.Where(a => a.TrackOnReceiving == 0))
                {
                    SetColumn(dictionary[current.ProjectPoacknowledgementId], a => a.TrackOnReceiving, (short)0);
                }

                var items = await _context.ProjectPurchaseOrderItems.AsNoTracking()
                    .Where(i => ids.Contains(i.ProjectPoitemId))
                    .Select(i => new { i.ProjectPoitemId, i.BomitemId })
                    .ToListAsync();
                // Each moved item, and its bill-of-materials item if it has one, is re-pointed to
                // the new order.
                foreach (var item in items)
                {
                    SetColumn(ItemStub(item.ProjectPoitemId), i => i.Poid, newPo.Poid);
                    if (item.BomitemId.HasValue)
                    {
                        SetColumn(BomItemStub(item.BomitemId.Value), b => b.Poid, (int?)newPo.Poid);
                    }
                }

                // Every collected quantity row moves to the copy of the acknowledgement it pointed
                // at.
                foreach (var row in oldRows)
                {
                    SetColumn(AckRowStub(row.PoackItemId), a => a.ProjectPoacknowledgementId, (int?)dictionary[row.AckId].ProjectPoacknowledgementId);
                }

                int[] ackRowIds = oldRows.Select(a => a.PoackItemId).ToArray();
                // Only received rows under one of the copied acknowledgements are moved; received
                // rows under other acknowledgements stay where they are.
                var receivedRows = await _context.ProjectPurchaseOrderItemsAckQtyReceived.AsNoTracking()
                    .Where(r => ackRowIds.Contains(r.PoackItemId) && r.ProjectPoacknowledgementId.HasValue && oldAckIds.Contains(r.ProjectPoacknowledgementId.Value))
                    .Select(r => new { r.PoackItemRecId, AckId = r.ProjectPoacknowledgementId.Value })
                    .ToListAsync();
                foreach (var received in receivedRows)
                {
                    SetColumn(ReceivedStub(received.PoackItemRecId), r => r.ProjectPoacknowledgementId, (int?)dictionary[received.AckId].ProjectPoacknowledgementId);
                }

                // Only deposit invoice items of the selected lines are re-pointed. Non-deposit
                // invoices already stopped the split above.
                var invoiceRows = await (from ii in _context.PoinvoiceItems.AsNoTracking()
                                         join inv in _context.Poinvoices.AsNoTracking() on ii.PoinvoiceId equals inv.PoinvoiceId
                                         where inv.Poid == poId && inv.IsDeposit == 1 && ids.Contains(ii.ProjectPoitemId)
                                               && ii.ProjectPoacknowledgementId.HasValue && oldAckIds.Contains(ii.ProjectPoacknowledgementId.Value)
                                         select new { ii.PoinvoiceItemId, AckId = ii.ProjectPoacknowledgementId.Value })
                    .ToListAsync();
                foreach (var invoiceRow in invoiceRows)
                {
                    SetColumn(InvoiceItemStub(invoiceRow.PoinvoiceItemId), i => i.ProjectPoacknowledgementId, (int?)dictionary[invoiceRow.AckId].ProjectPoacknowledgementId);
                }

                List<EMVendorPurchaseOrderItem> lines = await LoadPoLinesAsync(new int[] { poId });
                // The loaded lines still carry the old PO id, so every selected line is moved here,
                // including lines with a bill-of-materials link.
                lines.Where(i => ids.Contains(i.ID)).ToList()
                    .ForEach(i =>
                    {
                        i.Poid = newPo.Poid;
                        i.Status = 0;
                    });

                // Totals for each order are staged from its part of the same loaded line list, so
                // the moved lines count toward the new PO and no longer toward the old one.
                await StageTotalsAsync(new int[] { poId }, lines.Where(i => i.Poid == poId), useActualCost, autoAdjustActual);
                await StageTotalsAsync(new int[] { newPo.Poid }, lines.Where(i => i.Poid == newPo.Poid), useActualCost, autoAdjustActual);
                // This single save writes all staged column updates and both sets of totals
                // together.
                await _context.SaveChangesAsync();
                tx.Commit();
            }

            // The new order's id is set by the first save.
            return newPo.Poid;
        }
    }
}
