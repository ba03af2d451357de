/*
 * Stores vendor acknowledgements of purchase orders through an Entity Framework Core data context
 * and answers questions about them. Add converts a business object and its items into data rows
 * and saves them at once. DeleteAsync removes an acknowledgement and the rows that hang off it
 * inside one transaction, using key-only stub entities so nothing has to be loaded first.
 * RemoveOtherStatusesAsync and AddOtherStatuses only stage changes, which the next save on the
 * same context writes.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Get, Save and Delete by entity throw NotSupportedException, so callers must use Add,
    /// DeleteAsync and UpdateReceivedStatusAsync instead.
    /// </summary>
    public class EMVendorAcknowledgementRepository : IEMVendorAcknowledgementRepository, IEMObjectRepository<EMVendorAcknowledgement>
    {
        #region Members

        /// <summary>
        /// The context comes from the caller, so changes staged here and changes staged elsewhere
        /// on it go out together in whichever save runs next.
        /// </summary>
        private EMDataContext context;

        #endregion

        public EMVendorAcknowledgementRepository(EMDataContext _context)
        {
            this.context = _context;
        }

        public EMVendorAcknowledgement Add(EMVendorAcknowledgement entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMVendorAcknowledgementRepository - Add: Provided acknowledgement is empty.");
            }

            if(entity.PurchaseOrder == null)
            {
                throw new EMMissingRequiredFieldException("EMVendorAcknowledgementRepository - Add: An acknowledgement must be related to a Purchase Order.");
            }

            // The caller's object is not saved itself: a converted row is built and stamped with
            // the current local time and the context's current user, and each item is converted
            // the same way, so entity.AcknowledgementItems must not be null.
            var acknowledgement = EMVendorAcknowledgement.ConvertBaseProperties(entity);
            acknowledgement.CreateDate = DateTime.Now;
            acknowledgement.UserId = context.CurrentUserID;
            acknowledgement.AcknowledgementItems = new List<ProjectPoitemsAckQty>();
            foreach (var ackItem in entity.AcknowledgementItems)
            {
                acknowledgement.AcknowledgementItems.Add(EMVendorAcknowledgementItem.ConvertBaseProperties(ackItem));
            }
            context.ProjectPurchaseOrderAcknowledgements.Add(acknowledgement);
            context.SaveChanges();
            // Only the generated header key is copied back to the caller's object; the item
            // objects keep the IDs they came with.
            entity.ID = acknowledgement.ProjectPoacknowledgementId;
            return entity;
        }

        public void Delete(EMVendorAcknowledgement entity)
        {
            throw new NotSupportedException();
        }

        public EMVendorAcknowledgement Get(int entityID)
        {
            throw new NotSupportedException();
        }

        public int GetAcknowledgementCountForPO(int purchaseOrderID)
        {
            // The count runs in the database and is 0 when the purchase order has no
            // acknowledgements.
            return context.ProjectPurchaseOrderAcknowledgements.Where(ack => ack.Poid == purchaseOrderID).Count();
        }

        public async Task<bool> IsDirectBillAsync(int poId)
        {
            // The cast to int? makes a missing purchase order or project yield null rather than 0;
            // null then fails the test below, so an unknown poId returns false.
            var gsa = await context.ProjectPurchaseOrders.AsNoTracking()
                .Join(context.Projects.AsNoTracking(),
                      po => po.ProjectId,
                      p => p.ProjectId,
                      (po, p) => new { po, p })
                .Where(x => x.po.Poid == poId)
                .Select(x => (int?)(int)x.p.Gsa)
                .FirstOrDefaultAsync();

            // A purchase order counts as direct bill only when its project's Gsa value is 1 and at
            // least one of its items points at a BOM item with a VendorCommission above 0.
            if (gsa != 1)
                return false;
            else
                return await context.ProjectPurchaseOrderItems.AsNoTracking()
                    .Join(context.ProjectBomitems.AsNoTracking(),
                          item => item.BomitemId,
                          bom => bom.BomitemId,
                          (item, bom) => new { item, bom })
                    .Where(x => x.item.Poid == poId &&
                                x.bom.VendorCommission > 0)
                    .Select(x => x.bom.BomitemId)
                    .AnyAsync();
        }

        public async Task RemoveOtherStatusesAsync(int poId)
        {
            var acknowledgedIds = await context.AckOtherStatus
                .AsNoTracking()
                .Where(s => s.Poid == poId)
                .Select(s => s.RejectedOtherId)
                .ToListAsync();

            foreach (var id in acknowledgedIds)
            {
                // Reusing an instance the context already tracks avoids attaching a second object
                // with the same key, which EF Core rejects; otherwise a key-only stub is removed.
                // Nothing is written until the caller saves.
                var row = context.AckOtherStatus.Local.FirstOrDefault(s => s.RejectedOtherId == id);
                if (row == null) { row = new AckOtherStatus { RejectedOtherId = id }; }
                context.AckOtherStatus.Remove(row);
            }
        }

        public void AddOtherStatuses(IEnumerable<AckOtherStatus> rows)
        {
            context.AckOtherStatus.AddRange(rows);
        }

        public async Task DeleteAsync(int ackId)
        {
            // All updates and deletes below are sent by one SaveChangesAsync inside this
            // transaction, so either the whole acknowledgement goes or nothing changes.
            using var tx = await context.Database.BeginTransactionAsync();

            try
            {
                // 1) Get all Ack item IDs for this acknowledgement
                List<int> ackItemIds = await context.ProjectPoitemsAckQty
                    .AsNoTracking()
                    .Where(x => x.ProjectPoacknowledgementId == ackId)
                    .Select(x => x.PoackItemId)
                    .ToListAsync();

                // 2) NULL-out FK refs in ProjectPoinvoiceItems only for those Ack items
                if (ackItemIds.Count > 0)
                {
                    // Invoice items that point at these lines are kept; only their link is
                    // cleared, so the line rows can be deleted afterwards.
                    var referenced = await context.PoinvoiceItems
                        .AsNoTracking()
                        .Where(ii => ii.PoackItemId != null && ackItemIds.Contains(ii.PoackItemId.Value))
                        .Select(ii => ii.PoinvoiceItemId)
                        .ToListAsync();

                    foreach (var id in referenced)
                    {
                        // The stub is attached as unchanged and only PoackItemId is flagged as
                        // modified, so the update sets that one column to null and leaves the rest
                        // of the invoice item alone.
                        var stub = new PoinvoiceItems { PoinvoiceItemId = id };
                        context.Attach(stub);

                        var entry = context.Entry(stub);
                        entry.Property(x => x.PoackItemId).CurrentValue = null;
                        entry.Property(x => x.PoackItemId).IsModified = true;
                    }
                }

                // 3a) CARTONS: find children → delete (only for this ack’s lines)
                var ackPartIds = (ackItemIds.Count == 0)
                    ? new List<int>()
                    : await context.ProjectPOItemsAckQtyParts
                        .AsNoTracking()
                        .Where(p => ackItemIds.Contains(p.POAckItemID))
                        .Select(p => p.AckPartID)
                        .Distinct()
                        .ToListAsync();

                if (ackPartIds.Count > 0)
                {
                    // Carton rows belong to the parts found above and are removed before the parts
                    // they reference.
                    var cartonIds = await context.AckQtyParts_ZalvovexCartons
                        .AsNoTracking()
                        .Where(h => ackPartIds.Contains(h.AckPartID))
                        .Select(h => h.PartCartonID)
                        .ToListAsync();

                    if (cartonIds.Count > 0)
                    {
                        var cartonStubs = cartonIds.Select(id => new AckQtyParts_ZalvovexCartons { PartCartonID = id }).ToList();
                        context.AckQtyParts_ZalvovexCartons.RemoveRange(cartonStubs);
                    }
                }

                // 3b) PART QUANTITIES: delete parts (child) before parent (only for those lines)
                if (ackItemIds.Count > 0)
                {
                    // Rows read with AsNoTracking are projected into fresh objects that carry only
                    // the key and a few columns, so RemoveRange can attach and delete them without
                    // clashing with tracked instances.
                    var parts = await context.ProjectPOItemsAckQtyParts
                        .AsNoTracking()
                        .Where(p => ackItemIds.Contains(p.POAckItemID))
                        .Select(p => new ProjectPOItemsAckQtyParts { AckPartID = p.AckPartID, POAckItemID = p.POAckItemID, ChildLineNumber = p.ChildLineNumber })
                        .ToListAsync();

                    if (parts.Count > 0)
                    {
                        context.ProjectPOItemsAckQtyParts.RemoveRange(parts);
                    }
                }

                // 4) Delete the acknowledgement line rows
                if (ackItemIds.Count > 0)
                {
                    // Key-only stubs are enough for a delete; no line row is loaded.
                    var rows = ackItemIds.Select(id => new ProjectPoitemsAckQty { PoackItemId = id });
                    context.ProjectPoitemsAckQty.RemoveRange(rows);
                }

                // 5) Delete the header row (no navigations loaded → no EF cascades)
                var header = new ProjectPurchaseOrderAcknowledgements { ProjectPoacknowledgementId = ackId };
                // With no navigations set, the header delete does not pull in any other rows; its
                // children were already removed above.
                context.ProjectPurchaseOrderAcknowledgements.Remove(header);

                await context.SaveChangesAsync();
                await tx.CommitAsync();
            }
            catch
            {
                // A failure during rollback is swallowed so that the original exception is the one
                // rethrown.
                try { await tx.RollbackAsync(); } catch { }
                throw;
            }
        }

        public EMVendorAcknowledgement Save(EMVendorAcknowledgement entity)
        {
            throw new NotSupportedException();
        }

        public async Task UpdateReceivedStatusAsync(EMVendorAcknowledgement ack)
        {
            // A null acknowledgement is ignored without saving anything.
            if (ack == null) { return; }

            // Only the three received fields are marked as modified, so the update writes just
            // those columns; if no header row has ack.ID, EF Core throws
            // DbUpdateConcurrencyException when saving.
            var stub = new ProjectPurchaseOrderAcknowledgements { ProjectPoacknowledgementId = ack.ID, Received = ack.Received, ReceivedBy = ack.ReceivedBy, ReceivedDate = ack.ReceivedDate };
            var entry = context.ProjectPurchaseOrderAcknowledgements.Attach(stub);
            entry.Property(a => a.Received).IsModified = true;
            entry.Property(a => a.ReceivedBy).IsModified = true;
            entry.Property(a => a.ReceivedDate).IsModified = true;

            await context.SaveChangesAsync();
        }
    }
}
