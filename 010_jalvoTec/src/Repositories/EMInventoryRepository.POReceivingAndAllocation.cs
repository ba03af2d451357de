/*
 * Supports purchase-order receiving, bin assignment, project allocation of stock and freight-cost
 * spreading, all through the shared EF Core context `_context`. Receiving screens list PO headers
 * and their lines, then record progress in two places: the running received total on the PO line
 * and individual stock rows, where each row stands for one unit. Allocation reads top-level BOM
 * rows, turns reserved stock rows into pending-issuance allocations, or adds new allocated rows.
 * Each mutating method calls SaveChangesAsync itself, so a sequence of calls is persisted step by
 * step unless the caller wraps it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Loads tracked stock rows by id so the caller can modify and save them; null or empty
        /// input returns an empty list without touching the database.
        /// </summary>
        private async Task<List<InventoryStockItems>> GetStockItemsForUpdateAsync(IEnumerable<int> inventoryStockIds)
        {
            // Materializing once avoids enumerating the input twice and gives EF a list it can
            // translate into an IN clause.
            List<int> ids = inventoryStockIds?.ToList() ?? new List<int>();
            if (ids.Count == 0)
                return new List<InventoryStockItems>();

            return await _context.InventoryStockItems.Where(i => ids.Contains(i.InventoryStockId)).ToListAsync();
        }
        /// <summary>
        /// POs with at least one line, ordered by created date.
        /// </summary>
        public async Task<List<EMPOReceivingHeader>> GetPOReceivingHeadersAsync(int warehouseId = 0)
        {
            // Filtering the lines before the join keeps only POs with a line in that warehouse; 0
            // means every warehouse.
            IQueryable<ProjectPurchaseOrderItems> joinBase = _context.ProjectPurchaseOrderItems;
            if (warehouseId != 0)
                joinBase = joinBase.Where(i => i.WarehouseId == warehouseId);

            // The join yields one row per PO line, so a PO with three lines appears three times
            // until Distinct collapses rows whose projected fields all match; ordering happens
            // after that.
            return await _context.ProjectPurchaseOrders
                .Join(
                    joinBase,
                    p => p.Poid,
                    ppot => ppot.Poid,
                    (p, _) => p)
                .Select(p => new
                {
                    p.Poid,
                    p.PoNumber,
                    p.ModuleId,
                    p.OrderId,
                    p.VendorId,
                    p.CreatedDate,
                    p.ReceivedDate,
                    p.ContactId,
                    InvoiceNumber = p.InvoicePo.InvoiceNum,  // navigation for invoice #
                    VendorName = p.Vendor.VendorName,
                    ContactName = p.Contact.FirstName + " " + p.Contact.LastName
                })
                .Distinct()
                .OrderByDescending(p => p.CreatedDate)
                .Select(p => new EMPOReceivingHeader
                {
                    Poid = p.Poid,
                    PoNumber = p.PoNumber,
                    ModuleId = p.ModuleId,
                    OrderId = p.OrderId,
                    VendorId = p.VendorId,
                    CreatedDate = p.CreatedDate,
                    ReceivedDate = p.ReceivedDate,
                    ContactId = p.ContactId,
                    VendorName = p.VendorName,
                    InvoiceNumber = p.InvoiceNumber,
                    ContactName = p.ContactName
                })
                .ToListAsync();
        }

        /// <summary>
        /// Returns one item per PO line of the given POs, with part details taken from the line's
        /// master part.
        /// </summary>
        public async Task<List<EMPOReceivingItem>> GetPOReceivingItemsAsync(IEnumerable<int> poIds)
        {
            return await _context.ProjectPurchaseOrderItems
                .Where(i => poIds.Contains(i.Poid))
                .Select(i => new EMPOReceivingItem
                {
                    ProjectPoitemId = i.ProjectPoitemId,
                    Poid = i.Poid,
                    PartNumber = i.MasterPart.PartNumber,
                    PartName = i.MasterPart.Name,
                    PartDescription = i.MasterPart.Description,
                    BinLocation = _context.InventoryStockItems
                        .Where(s => s.ProjectPoitemId == i.ProjectPoitemId)
                        .Select(s => s.BinLocation)
                        .FirstOrDefault(),
                    Quantity = i.Quantity,
                    Received = (int)i.Received
                })
                .ToListAsync();
        }

        /// <summary>
        /// Adds to the line's running total rather than setting it, so calling twice with 3 adds 6;
        /// an unknown line id is ignored without saving.
        /// </summary>
        public async Task IncrementReceivedAsync(int projectPoItemId, double receivedToday)
        {
            var item = await _context.ProjectPurchaseOrderItems
                .FirstOrDefaultAsync(i => i.ProjectPoitemId == projectPoItemId);
            if (item == null) return;
            item.Received += receivedToday;
            await _context.SaveChangesAsync();
        }

        public async Task MarkStockItemsReceivedAsync(int projectPoItemId, int qtyToReceive, string binLocation)
        {
            // Zero or negative quantities do nothing.
            if (qtyToReceive <= 0) return;
            // One timestamp is shared by every row in the batch.
            var now = DateTime.Now;
            // Only unreceived rows qualify and at most qtyToReceive are taken; with 5 requested
            // and 3 pending, just those 3 change. Without an OrderBy, which rows are picked is
            // left to the database.
            var items = await _context.InventoryStockItems
                .Where(s => s.ProjectPoitemId == projectPoItemId && s.ReceivedDate == null)
                .Take(qtyToReceive)
                .ToListAsync();
            foreach (var s in items)
            {
                s.ReceivedDate = now;
                s.BinLocation = binLocation;
                s.Type = "Received";
                s.Available = true;
            }
            await _context.SaveChangesAsync();
        }

        public async Task ClearBinLocationForPOAsync(int poId)
        {
            // Blanks the bin on every stock row tied to any line of the PO.
            await SetBinLocationForPOAsync(poId, "");
        }

        /// <summary>
        /// Overwrites the bin on all stock rows of the line, whether received or not.
        /// </summary>
        public async Task SetBinLocationForItemAsync(int projectPoItemId, string bin)
        {
            var items = await _context.InventoryStockItems
                .Where(s => s.ProjectPoitemId == projectPoItemId)
                .ToListAsync();
            foreach (var s in items)
                s.BinLocation = bin;
            await _context.SaveChangesAsync();
        }

        public async Task SetBinLocationForPOAsync(int poId, string bin)
        {
            // Stock rows are found through their PO line ids, not through the stock row's own Poid
            // column.
            var itemIds = await _context.ProjectPurchaseOrderItems
                .Where(i => i.Poid == poId)
                .Select(i => i.ProjectPoitemId)
                .ToListAsync();
            var stocks = await _context.InventoryStockItems
                .Where(s => s.ProjectPoitemId != null && itemIds.Contains(s.ProjectPoitemId.Value))
                .ToListAsync();
            foreach (var s in stocks)
                s.BinLocation = bin;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Passing null clears the PO's received date; an unknown PO is ignored.
        /// </summary>
        public async Task SetPOReceivedDateAsync(int poId, DateTime? date)
        {
            var po = await _context.ProjectPurchaseOrders.FirstOrDefaultAsync(p => p.Poid == poId);
            if (po == null) return;
            po.ReceivedDate = date;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Unlike MarkStockItemsReceivedAsync, this selects by the stock row's Poid, takes every
        /// outstanding row and leaves bin and Type unchanged.
        /// </summary>
        public async Task ReceiveAllOutstandingForPOAsync(int poId, DateTime date)
        {
            var items = await _context.InventoryStockItems
                .Where(s => s.Poid == poId && s.ReceivedDate == null)
                .ToListAsync();
            foreach (var s in items)
            {
                s.ReceivedDate = date;
                s.Available = true;
            }
            await _context.SaveChangesAsync();
        }

        public async Task<List<EMAllocationSelectionRow>> GetAllocationSelectionAsync(
          int projectOrderId)
        {
            // Keeps only top-level BOM rows that have a part and are not hidden; `Hidden != true`
            // also admits rows where Hidden is null.
            return await _context.ProjectOrderBom
                .Where(b => b.ProjectOrderId == projectOrderId
                         && b.ParentItemId == null
                         && b.Hidden != true
                         && b.Part != null)
                .Select(b => new EMAllocationSelectionRow
                {
                    BomItemId = b.BomItemId,
                    PartId = b.PartId.Value,
                    PartNumber = b.Part.PartNumber,
                    PartName = b.Part.Name,
                    PartDescription = b.Part.Description,
                    PartQuantity = b.Quantity,
                    Note = ((b.ItemPropertyList != null ? b.ItemPropertyList + " "
                             : b.ItemNotes != null ? b.ItemNotes + " "
                             : "") +
                            (b.ItemNote != null ? b.ItemNote + " "
                             : b.AdditionalItemNote != null ? b.AdditionalItemNote
                             : "")).Trim(),
                    CurrentInventory = 0,
                    PendingAllocationsTotal = _context.ProjectItemAllocation
                        .Where(a => a.ProjectBomitemId == b.BomItemId && a.Status != "Remove")
                        .Select(a => (int?)a.Quantity).Sum() ?? 0
                })
                .ToListAsync();
        }

        /// <summary>
        /// Flags the part as an inventory item; an unknown part id is ignored.
        /// </summary>
        public async Task EnsurePartInventoriedAsync(int partId)
        {
            var part = await _context.Parts.FirstOrDefaultAsync(p => p.PartId == partId);
            if (part == null) return;
            part.IsInventoryItem = 1;
            await _context.SaveChangesAsync();
        }

        public async Task EnsureWarehousePartRowsAsync(int warehouseId, int partId)
        {
            // Adds the warehouse join row and the min/max row only if each is missing, then saves
            // both together, so repeated calls add nothing new.
            if (!await _context.InventoryPartsWarehouseJoin
                    .AnyAsync(j => j.PartID == partId && j.InvWarehouseID == warehouseId))
                _context.InventoryPartsWarehouseJoin.Add(new Models.Extensions.InventoryPartsWarehouseJoin
                { InvWarehouseID = warehouseId, PartID = partId });

            if (!await _context.InventoryWarehouseMinMax
                    .AnyAsync(m => m.PartID == partId && m.InvWarehouseID == warehouseId))
                _context.InventoryWarehouseMinMax.Add(new InventoryWarehouseMinMax
                { InvWarehouseID = warehouseId, PartID = partId });

            await _context.SaveChangesAsync();
        }

        public async Task AllocateReservedStockAsync(
            int projectId, int orderId, int partId, int warehouseId,
            int reservedQty, int projectPhaseId, string phaseName,
            string inventoryMethod)
        {
            // Nothing is allocated for a zero or negative quantity.
            if (reservedQty <= 0) return;
            // Takes up to reservedQty stock rows reserved for this project in this warehouse, in
            // the order OrderByInventoryMethod sets for the given method; fewer rows mean a
            // partial allocation.
            var items = await OrderByInventoryMethod(
                    _context.InventoryStockItems
                        .Where(i => i.PartId == partId
                                 && i.InvWarehouseId == warehouseId
                                 && i.Reserved
                                 && i.ReservedForProject == projectId),
                    inventoryMethod)
                .Take(reservedQty)
                .ToListAsync();
            // Each chosen row moves from reserved to allocated and pending issuance, is no longer
            // available, and carries the phase name in both PhaseName and Tag.
            DateTime now = DateTime.Now;
            foreach (var item in items)
            {
                item.AllocatedDate = now;
                item.ProjectId = projectId;
                item.ProjectOrderId = orderId;
                item.AllocatedToProject = projectId;
                item.AllocatedToOrder = orderId;
                item.ProjectPhaseId = projectPhaseId;
                item.PhaseName = phaseName;
                item.Tag = phaseName;
                item.Type = "Pending Issuance";
                item.Allocated = true;
                item.Available = false;
                item.Reserved = false;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Adds count new stock rows, each one allocated unit linked to the BOM item and the given
        /// PO id; a count of zero or less adds nothing but still saves.
        /// </summary>
        public async Task InsertAllocationsAsync(
            int projectId, int warehouseId, int orderId, int processPoId,
            int bomItemId, int count)
        {
            DateTime now = DateTime.Now;
            for (int i = 0; i < count; i++)
            {
                _context.InventoryStockItems.Add(new InventoryStockItems
                {
                    ProjectId = projectId,
                    InvWarehouseId = warehouseId,
                    AllocatedToProject = projectId,
                    ProjectOrderId = orderId,
                    Poid = processPoId,
                    BomItemId = bomItemId,
                    Type = "Pending Issuance",
                    Tag = "auto",
                    AllocatedDate = now,
                    AcquiredDate = now,
                    Allocated = true,
                    Available = false,
                    Reserved = false,
                });
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Overwrites the allocated-to-inventory amount on the interim row rather than adding to
        /// it; a missing row is ignored.
        /// </summary>
        public async Task UpdateProcessPOInterimAllocationAsync(
            int processPoId, double allocatedToInventory)
        {
            var row = await _context.ProcessPOInterimTable
                .FirstOrDefaultAsync(t => t.ProcessPoid == processPoId);
            if (row == null) return;
            row.AllocatedToInventory = allocatedToInventory;
            await _context.SaveChangesAsync();
        }

        public async Task UpdateFreightCostAsync(
            decimal totalFreight, string type,
            HashSet<int> ackIds, int poId, bool useAcks)
        {
            IQueryable<InventoryStockItems> query = _context.InventoryStockItems
                .Include(p => p.MasterPart)
                .AsQueryable();

            // Rows are chosen either by acknowledgement ids or by PO, never both.
            if (useAcks)
                query = query.Where(i => i.AcknowledgementId != null
                                      && ackIds.Contains(i.AcknowledgementId.Value));
            else
                query = query.Where(i => i.Poid == poId);

            List<InventoryStockItems> items = await query.ToListAsync();
            // With no rows or no freight there is nothing to spread, so the method returns without
            // saving.
            if (items.Count == 0 || totalFreight == 0) return;

            switch (type)
            {
                case "Weight":
                    {
                        // Rows whose part has no weight count as 0 in the total and receive no
                        // freight share.
                        decimal totalWeight = items.Sum(x => (decimal?)x.MasterPart?.Weight ?? 0);
                        foreach (var item in items)
                        {
                            decimal partWeight = (decimal)(item.MasterPart?.Weight ?? 0);
                            // Each row gets freight in proportion to its part weight: 100 freight
                            // over weights 1 and 3 gives 25 and 75; a total weight of zero sets
                            // every row to 0.
                            item.FreightCost = totalWeight > 0
                                ? totalFreight * (partWeight / totalWeight)
                                : 0;
                        }
                        break;
                    }

                case "Price":
                    {
                        decimal totalCost = items.Sum(x => x.TotalCost ?? 0);
                        foreach (var item in items)
                        {
                            // Shares follow each row's TotalCost: 100 freight over costs 20 and 80
                            // gives 20 and 80.
                            item.FreightCost = totalCost > 0
                                ? totalFreight * ((item.TotalCost ?? 0) / totalCost)
                                : 0;
                        }
                        break;
                    }

                case "Average":
                    {
                        // Splits freight evenly by row count: 100 over 4 rows gives 25 each.
                        var avg = totalFreight / items.Count;
                        foreach (var item in items)
                            item.FreightCost = avg;
                        break;
                    }

                // An unrecognized type leaves freight costs unchanged, and the save that follows
                // writes nothing new.
                default: break;
            }

            await _context.SaveChangesAsync();
        }
    }
}
