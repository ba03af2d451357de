/*
 * Reads warehouse stock rows and reconciles their reservations through the shared EF Core context.
 * One query totals on-hand quantity per part for a warehouse. Two methods release reservations on
 * stock rows. One method lists the stock rows that can be allocated to a project's BOM lines. The
 * two reconcile methods load tracked rows, change them in memory and persist everything with one
 * SaveChangesAsync call at the end, so any other pending changes on the same context are saved
 * with them. Three methods wrap failures in a new Exception with the same message, while the
 * project reconcile lets exceptions propagate unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models; // Import models namespace
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Builds one row per active inventory part for the given warehouse. OnHand is the sum of
        /// InventoryQty over Available, Reserved or Allocated stock rows minus the sum over Removed
        /// rows. A part is left out when it is obsolete, is not an inventory item, or is used from
        /// inventory in this warehouse by a BOM of any project whose earliest "order status" change
        /// to "completed" yields no date. With onOrderOnly set, only parts whose OnHand is below
        /// their Minimum are kept.
        /// </summary>
        public async Task<List<EMInventoryDetail>> InventoryDetails(int warehouseId, bool onOrderOnly = false)
        {
            try
            {
                // Filter subqueries and main query by WarehouseID
                var detail = await (from part in _context.PartList
                                    join postive in _context.InventoryStockItems
                                        .Where(i => (i.Available == true || i.Reserved == true || i.Allocated == true) && i.InvWarehouseId == warehouseId)
                                        on part.Id equals postive.PartId into postiveGroup
                                    join negative in _context.InventoryStockItems
                                        .Where(i => i.Removed == true && i.InvWarehouseId == warehouseId)
                                        on part.Id equals negative.PartId into negativeGroup
                                    where part.IsInventoryItem == true && part.IsObsolete == false &&
                                          !_context.ProjectBomitems
                                              .Where(k => k.PartId == part.Id && k.FromInventory == true && k.InvWarehouseId == warehouseId)
                                              .GroupBy(k => k.ParentOption.ProjectId)
                                              .Any(m => _context.ProjectStatusChanges
                                                         .OrderBy(z => z.DateChange)
                                                         .Where(l => l.ProjectId == m.Key && l.ChangeType == "order status" && l.ChangeTo == "completed")
                                                         .Select(x => x.DateChange)
                                                         .FirstOrDefault() == null)
                                    select new EMInventoryDetail
                                    {
                                        // Both joins are group joins, so each part that passes the
                                        // filter yields exactly one projected row. For example,
                                        // positive rows of 10 and 5 with one removed row of 3 give
                                        // an OnHand of 12. Location is the bin of the most
                                        // recently received positive row. The later GroupBy
                                        // includes PartID in its key, so it cannot merge different
                                        // parts, and the summed OnHand stays the per-part value.
                                        PartNo = part.PartNo,
                                        Description = part.Description,
                                        Unit = part.Units,
                                        AvgCost = part.AvgCost,
                                        Price = part.ListPriceQc,
                                        Minimum = part.Minimum,
                                        MinLeadtime = part.MinLeadTime,
                                        PartID = part.Id,
                                        OnHand = postiveGroup.Sum(x => x.InventoryQty) - negativeGroup.Sum(x => x.InventoryQty),
                                        Location = postiveGroup.OrderByDescending(x => x.ReceivedDate)
                                            .Select(x => x.WarehouseBin)
                                            .FirstOrDefault()
                                    })
                                    .GroupBy(f => new { f.PartNo, f.Description, f.Unit, f.AvgCost, f.Price, f.Minimum, f.MinLeadtime, f.PartID, f.Location })
                                    .Select(d => new EMInventoryDetail
                                    {
                                        PartNo = d.Key.PartNo,
                                        Description = d.Key.Description,
                                        Unit = d.Key.Unit,
                                        AvgCost = d.Key.AvgCost,
                                        Price = d.Key.Price,
                                        Minimum = d.Key.Minimum,
                                        MinLeadtime = d.Key.MinLeadtime,
                                        PartID = d.Key.PartID,
                                        Location = d.Key.Location,
                                        OnHand = d.Sum(x => x.OnHand),
                                        InvWarehouseId = warehouseId
                                    }).ToListAsync();

                // Apply OnOrderOnly filter on already fetched data, aligning with SQL HAVING clause
                if (onOrderOnly)
                    detail = detail.Where(d => d.OnHand < d.Minimum).ToList();

                // No ordering is applied, so rows come back in whatever order the database
                // produced them.
                return detail;
            }
            catch (Exception e)
            {
                // Wraps the failure in a plain Exception with the same message and the original as
                // InnerException, so callers see the original exception type only through
                // InnerException.
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Releases each reserved, unallocated stock row in the warehouse whose part has no
        /// positive total demand from quick-quote items of type "RES" in that same warehouse.
        /// Allocated rows are never loaded, so they are never changed here.
        /// </summary>
        public async Task ReconcileWarehouseReservationsAsync(int warehouseId)
        {
            try
            {
                // 1. Get reserved inventory items for this specific warehouse
                var reservedItems = await _context.InventoryStockItems
                    .Where(i => i.Reserved == true
                             && i.Allocated != true
                             && i.InvWarehouseId == warehouseId)
                    .ToListAsync();

                // Returning here also skips the demand query and SaveChangesAsync, so nothing is
                // written when the warehouse has no reserved rows.
                if (!reservedItems.Any())
                    return;

                // 2. Pre-fetch total QtyRequired per warehouse+part

                // Get all warehouse IDs for this batch
                var warehouseIds = reservedItems
                    .Select(i => i.InvWarehouseId.Value)
                    .Distinct()
                    .ToHashSet();

                // Get all part IDs for this batch
                var partIds = reservedItems
                    .Select(i => i.PartId)
                    .Distinct()
                    .ToHashSet();

                // Manually query the QtyRequired from QuickQuoteItem
                var rawRequirements = await _context.QuickQuoteItems
                    .AsNoTracking()
                    .Where(j => j.Type == "RES")
                    .Where(j => j.WarehouseId != null && warehouseIds.Contains(j.WarehouseId.Value))
                    .Where(j => partIds.Contains(j.PartId ?? 0))
                    .Select(j => new { j.WarehouseId, j.PartId, j.QtyRequired })
                    .ToListAsync();

                // Load into memory dictionary for O(1) lookup: (WarehouseId, PartId) -> Total Qty
                var precomputedReqs = rawRequirements
                    .GroupBy(x => new { x.WarehouseId, x.PartId })
                    .ToDictionary(
                        g => (g.Key.WarehouseId!.Value, g.Key.PartId!.Value),
                        g => g.Sum(x => x.QtyRequired ?? 0)
                    );

                // 3. Release reservations where there is no longer QQ demand
                foreach (var item in reservedItems)
                {
                    // Demand is summed per (warehouse, part) pair before the loop. A pair with no
                    // "RES" rows counts as 0, and null QtyRequired values add 0. For example, RES
                    // lines of 2 and 3 give 5, so the row stays reserved, while no lines give 0
                    // and the row is released. Every loaded row has InvWarehouseId equal to
                    // warehouseId, so the warehouse set used in that query holds just that one
                    // value.
                    var currentQtyRequired = precomputedReqs.TryGetValue(
                        (item.InvWarehouseId!.Value, item.PartId),
                        out var totalQty) ? totalQty : 0;

                    // Only totals of zero or below release the row. Any positive total keeps the
                    // whole reservation, because the total is not compared with the row's own
                    // quantity.
                    if (currentQtyRequired <= 0)
                    {
                        // Resets every status flag so the row reads as plain available stock. The
                        // row is tracked by the context, so these assignments are written by the
                        // save after the loop.
                        item.Available = true;
                        item.Reserved = false;
                        item.Allocated = false;
                        item.Issued = false;
                        item.Removed = false;
                        // Clearing the project, ticket and quick-quote links detaches the row from
                        // every holder, so it can no longer satisfy AllocationSelectionList's
                        // reserved-to-project branch.
                        item.ReservedForProject = null;
                        item.ReservedForTicket = null;
                        item.ReserveForQuickQuote = null;
                        item.ReservedBy = null;
                        item.ReservedDate = null;
                        // Every row released here, and by ReconcileProjectReservationsAsync, ends
                        // with this same Type and Note.
                        item.Type = "Available";
                        item.Note = "Reservation cleared by system";
                    }
                }

                // Persists all modified rows in one call; rows whose demand was still positive
                // were not changed and produce no update.
                await _context.SaveChangesAsync();
            }
            catch (Exception e)
            {
                // Same wrapping as in InventoryDetails: the message is kept and the original
                // exception becomes the inner one.
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Releases reserved, unallocated stock rows for each (warehouse, part) pair listed in
        /// reservedItems with a quantity above zero, whatever project, ticket or quick quote holds
        /// the reservation. It then detaches matching inventory-sourced BOM rows of the projects
        /// those stock rows named. An empty dictionary gives empty ID sets, so the stock query
        /// finds nothing and the method returns without saving. This method has no try/catch, so
        /// database exceptions reach the caller unwrapped.
        /// </summary>
        public async Task ReconcileProjectReservationsAsync(Dictionary<(int WarehouseId, int PartId), int> reservedItems)
        {
            // --- 1. Pre-fetch all candidate items in two queries ---

            var warehouseIds = reservedItems.Keys.Select(k => k.WarehouseId).Distinct().ToHashSet();
            // Warehouses and parts are filtered as separate sets, so the query can load
            // combinations that were never listed. For example, keys (1, 10) and (2, 20) also load
            // warehouse 1 with part 20. The loops below check the exact pair before changing
            // anything.
            var partIds = reservedItems.Keys.Select(k => k.PartId).Distinct().ToHashSet();

            // Candidate stock items: matching warehouse + part, still Reserved, not Allocated
            var reservedStockItems = await _context.InventoryStockItems
                .Where(i => i.Reserved == true
                         && i.Allocated != true
                         && i.InvWarehouseId != null
                         && warehouseIds.Contains(i.InvWarehouseId.Value)
                         && partIds.Contains(i.PartId))
                .ToListAsync();

            // Returning here skips the BOM query and the save, so nothing is written.
            if (!reservedStockItems.Any())
                return;

            // Project IDs that need a BOM existence check
            var projIds = reservedStockItems
                .Where(i => i.ReservedForProject.HasValue)
                .Select(i => i.ReservedForProject!.Value)
                .Distinct()
                .ToHashSet();

            // Only BOM rows tied to one of those warehouses, parts, AND projects
            var relatedBomItems = await _context.ProjectBomitems
                .Where(i => i.FromInventory == true
                         && partIds.Contains(i.PartId)
                         && i.InvWarehouseId != null
                         && warehouseIds.Contains(i.InvWarehouseId.Value)
                         && projIds.Contains(i.ParentOption!.ProjectId))
                .ToListAsync();

            // --- 2. In-memory filter: release stock listed with a positive quantity ---

            foreach (var stockItem in reservedStockItems)
            {
                // InvWarehouseId is non-null for every loaded row because the stock query required
                // it.
                var whId = stockItem.InvWarehouseId!.Value;
                var pId = stockItem.PartId;

                // Not listed with a positive quantity → keep reservation intact
                if (!(reservedItems.TryGetValue((whId, pId), out var currentQty) && currentQty > 0))
                    continue;

                // Release
                stockItem.Available = true;
                // The release matches ReconcileWarehouseReservationsAsync field by field, so a row
                // freed by either method ends in the same state. ReservedForProject is cleared
                // only after projIds was already built from it, so the BOM lookup still sees the
                // original projects.
                stockItem.Reserved = false;
                stockItem.Allocated = false;
                stockItem.Issued = false;
                stockItem.Removed = false;
                stockItem.ReservedForProject = null;
                stockItem.ReservedForTicket = null;
                stockItem.ReserveForQuickQuote = null;
                stockItem.ReservedBy = null;
                stockItem.ReservedDate = null;
                stockItem.Type = "Available";
                stockItem.Note = "Reservation cleared by system";
            }

            // Clear FromInventory on related BOM rows
            foreach (var bom in relatedBomItems)
            {
                // The pair key must be read from InvWarehouseId before the assignment below sets
                // that field to null. Only the key's presence is checked, not its quantity.
                if (!reservedItems.ContainsKey((bom.InvWarehouseId!.Value, bom.PartId)))
                    continue;

                // Every loaded BOM row whose pair is listed is cleared, including rows whose pair
                // was listed with a zero quantity and whose stock was therefore kept. Only projects
                // named on a loaded stock row are touched; stock with no project adds none.
                bom.FromInventory = false;
                // With FromInventory false and InvWarehouseId null, the row no longer passes the
                // inventory-sourced BOM filters used by InventoryDetails and
                // AllocationSelectionList.
                bom.InvWarehouseId = null;
            }

            // One save writes both the released stock rows and the detached BOM rows, since both
            // sets were loaded as tracked entities.
            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Lists each pairing, for one project, of an inventory-sourced BOM line with a stock row
        /// of the same part in the same warehouse that could be allocated to it. A stock row
        /// qualifies only if it is not allocated, issued or removed. It must also fit one of three
        /// rule groups: reserved to this project with quantities tied to the line, unreserved
        /// awaiting-production stock, or available stock already carrying this project as sales
        /// order. Matching rows are grouped so each pairing appears once, with its bin locations
        /// joined.
        /// </summary>
        public async Task<List<EMAllocationSelectionRow>> AllocationSelectionList(int projectOrderId)
        {
            try
            {
                // All joins are inner joins, so a stock row without a matching PartList or
                // InventoryWarehouse row is dropped. In the reserved branch, the BOM line's
                // ReservedDate must be set and no later than the stock row's. For case 2a,
                // QtyOrdered 10 and QtyAllocated 4 need Quantity 10 and InventoryQty 6. For case
                // 2d, a PO row of Quantity 6 with QtyAllocated 2 needs InventoryQty 4. The
                // unreserved branch needs Quantity of at least QtyOrdered. The safety net takes
                // only BOM lines with no PO part and received stock linked to either a work-order
                // part or a PO part with a purchase order, not both.
                var rows = await (from m in _context.ProjectBomitems
                                  join inv in _context.InventoryStockItems
                                      on m.PartId equals inv.PartId
                                  join p in _context.PartList
                                      on inv.PartId equals p.Id
                                  join w in _context.InventoryWarehouse
                                      on inv.InvWarehouseId equals w.WarehouseId
                                  where m.FromInventory == true && m.InvWarehouseId != null
                                     && m.ParentOptionId != null && m.ParentOption!.ProjectId == projectOrderId
                                     && inv.InvWarehouseId == m.InvWarehouseId
                                     && (inv.Available == true || inv.Reserved == true || inv.Issued == true)
                                     && inv.Allocated != true && inv.Issued != true && inv.Removed != true
                                     && (
                                         // 1. Reserved-to-this-Project match
                                         (inv.Reserved == true && inv.ReservedForProject == projectOrderId
                                            && (
                                                   // 2a. Item fully ordered to this Sales Order
                                                   (inv.PurchaseOrderId == null && inv.PurchaseLotId == null &&
                                                    inv.Quantity == m.QtyOrdered &&
                                                    inv.InventoryQty == m.QtyOrdered - m.QtyAllocated &&
                                                    inv.WoPartId == null && inv.PoPartId == null &&
                                                    inv.SalesOrderId == m.ParentOption!.ProjectId &&
                                                    inv.SalesLotId == m.ParentOption!.LotId)
                                                   // 2b. Item fully ordered from a Purchase Order, stocked
                                                   || (inv.PurchaseOrderId != null && inv.PurchaseLotId == null &&
                                                       inv.Quantity == m.QtyOrdered &&
                                                       inv.InventoryQty == m.QtyOrdered - m.QtyAllocated &&
                                                       inv.WoPartId == null && inv.PoPartId == m.PoPartId &&
                                                       inv.SalesOrderId == m.ParentOption!.ProjectId &&
                                                       inv.SalesLotId == m.ParentOption!.LotId)
                                                   // 2c. Item produced by this Sales Order's Work Order
                                                   || (inv.WoPartId != null && inv.Quantity == m.QtyOrdered &&
                                                       inv.PoPartId == null && inv.PurchaseOrderId == null &&
                                                       inv.PurchaseLotId == null && inv.SalesLotId == null &&
                                                       inv.WoPart!.WorkOrder!.ProjectId == m.ParentOption!.ProjectId &&
                                                       inv.WoPart.WorkOrder.ProjectLotId == m.ParentOption!.LotId)
                                                   // 2d. Item partially ordered from a Purchase Order, stocked
                                                   || (inv.PurchaseOrderId != null && inv.PurchaseLotId == null &&
                                                       inv.Quantity < m.QtyOrdered &&
                                                       inv.InventoryQty == inv.Quantity - m.QtyAllocated &&
                                                       inv.WoPartId == null && inv.PoPartId == m.PoPartId &&
                                                       inv.SalesOrderId == m.ParentOption!.ProjectId &&
                                                       inv.SalesLotId == m.ParentOption!.LotId)
                                                   // 2e. Partial Work Order output stocked to Sales Order
                                                   || (inv.WoPartId != null && inv.Quantity != m.QtyOrdered &&
                                                       inv.PoPartId == null && inv.PurchaseOrderId == null &&
                                                       inv.PurchaseLotId == null && inv.SalesOrderId != null &&
                                                       inv.WoPart!.WorkOrder!.ProjectId == m.ParentOption!.ProjectId &&
                                                       inv.WoPart.WorkOrder.ProjectLotId == m.ParentOption!.LotId)
                                                   // 2f. Item fully ordered from a Shop Order, stocked
                                                   || (inv.ShopOrderId != null && inv.ShopLotId == null &&
                                                       inv.Quantity == m.QtyOrdered &&
                                                       inv.InventoryQty == m.QtyOrdered - m.QtyAllocated &&
                                                       inv.WoPartId == null && inv.PoPartId == null &&
                                                       inv.SalesOrderId == m.ParentOption!.ProjectId &&
                                                       inv.SalesLotId == m.ParentOption!.LotId)
                                               )
                                            && m.ReservedDate != null && m.ReservedDate <= inv.ReservedDate)
                                         // 3. Awaiting Production with no reservation
                                         || (inv.Reserved != true
                                            && inv.SalesOrderId == null && inv.SalesLotId == null
                                            && inv.ReserveForQuickQuote == null
                                            && inv.Quantity >= m.QtyOrdered
                                            && (
                                                   // match a PO not yet accepted by work-order scheduling
                                                   (inv.PurchaseOrderId != null && inv.PurchaseLotId == null &&
                                                    inv.InventoryQty == inv.Quantity - m.QtyAllocated &&
                                                    inv.WoPartId == null && inv.PoPartId == m.PoPartId)
                                                   // match a WO the scheduler has pushed without creating a PO
                                                   || (inv.WoPartId != null &&
                                                       inv.InventoryQty == inv.Quantity - m.QtyAllocated &&
                                                       (inv.WoPart!.AssignedTo != null || inv.WoPart.ProcessedBy != null) &&
                                                       inv.WoPart.WorkOrderId == m.PoPart!.WorkOrderId &&
                                                       inv.WoPart.PartId == m.PoPart.PartId &&
                                                       inv.WoPart.PlusQty == null &&
                                                       m.PoPart.WorkOrder!.ProjectId == m.ParentOption!.ProjectId &&
                                                       m.PoPart.WorkOrder.ProjectLotId == m.ParentOption!.LotId)
                                                   // match a WO partially completed and then stocked
                                                   || (inv.WoPartId == null && inv.PoPartId == null &&
                                                       inv.PurchaseLotId == null && inv.PurchaseOrderId == null &&
                                                       inv.Quantity == m.QtyOrdered)
                                               ))
                                         // 4. Available-status safety net
                                         || (inv.Reserved != true && inv.Available == true
                                            && inv.SalesLotId == null
                                            && inv.InventoryQty == m.QtyOrdered - m.QtyAllocated
                                            && !((m.PoPartId != null && m.PoPartId != 0) || (m.PoPart != null))
                                            && inv.SalesOrderId == m.ParentOption!.ProjectId
                                            && inv.Quantity == m.QtyOrdered && inv.ReceivedDate != null
                                            && ((inv.WoPart != null && inv.PoPart == null && inv.PurchaseOrderId == null) ||
                                                (inv.WoPart == null && inv.PoPart != null && inv.PurchaseOrderId != null)))
                                     )
                                  select new
                                  {
                                      // BOM-side fields come from the BOM line's own part and
                                      // stock-side fields from the stock row's part. A null
                                      // WarehouseBin becomes an empty string, so the location join
                                      // after the query never receives null.
                                      OptId = m.ParentOption.RevId,
                                      BomId = m.BomPartId,
                                      BomPartNo = m.BomPart.PartNo,
                                      BomDesc = m.BomPart.Description,
                                      BomUnits = m.BomPart.Units,
                                      QtyOrdered = m.QtyOrdered,
                                      QtyAllocated = m.QtyAllocated,
                                      PoPartId = m.PoPartId,
                                      WoPartId = m.WoPartId,
                                      InvPartId = inv.Id,
                                      InvPartNo = inv.Part!.PartNo,
                                      InvDesc = inv.Part.Description,
                                      InvUnits = inv.Part.Units,
                                      InvQty = inv.InventoryQty,
                                      InvLocation = inv.WarehouseBin ?? "",
                                      InvWarehouseId = inv.InvWarehouseId
                                  }).ToListAsync();

                // Group in memory to mirror SQL STUFF(FOR XML(...)) location aggregation.
                var result = rows
                    .GroupBy(r => new
                    {
                        r.OptId,
                        r.BomId,
                        r.BomPartNo,
                        r.BomDesc,
                        r.BomUnits,
                        r.QtyOrdered,
                        r.QtyAllocated,
                        r.PoPartId,
                        r.WoPartId,
                        r.InvPartId,
                        r.InvPartNo,
                        r.InvDesc,
                        r.InvUnits,
                        r.InvQty,
                        r.InvWarehouseId
                    })
                    .Select(g => new EMAllocationSelectionRow(
                        OptId: g.Key.OptId,
                        BomId: g.Key.BomId,
                        BomPartNo: g.Key.BomPartNo,
                        BomDesc: g.Key.BomDesc,
                        BomUnits: g.Key.BomUnits,
                        QtyOrdered: g.Key.QtyOrdered,
                        QtyAllocated: g.Key.QtyAllocated,
                        PoPartId: g.Key.PoPartId,
                        WoPartId: g.Key.WoPartId,
                        InvPartId: g.Key.InvPartId,
                        InvPartNo: g.Key.InvPartNo,
                        InvDesc: g.Key.InvDesc,
                        InvUnits: g.Key.InvUnits,
                        InvQty: g.Key.InvQty,
                        InvLocation: string.Join(",", g.Select(x => x.InvLocation).Distinct()),
                        InvWarehouseId: g.Key.InvWarehouseId
                    ))
                    .ToList();

                // Each returned row comes from a group keyed on every projected field except
                // location, so duplicate rows produced by the joins collapse into one. Distinct
                // bins in a group are joined with commas: "A1" and "B2" give "A1,B2", while two
                // "A1" give "A1".
                return result;
            }
            catch (Exception e)
            {
                // Same wrapping as the other methods: the message is kept and the original
                // exception becomes the inner one.
                throw new Exception(e.Message, e);
            }
        }
    }
}
