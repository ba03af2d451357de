/*
 * Moves inventory stock rows through their lifecycle and builds read models over them, all through
 * the shared _context. Write methods pick rows with an Entity Framework query, optionally order
 * them with OrderByInventoryMethod and cap them with Take(qty), change status flags and dates on
 * the tracked entities, then persist everything with one SaveChangesAsync. Read methods use
 * AsNoTracking, project into business objects, and resolve display names by collecting ids first
 * and loading each lookup table once into a dictionary. The allocation timestamp ties the steps
 * together: AllocateStockItemsAsync stamps one AllocatedDate per call,
 * GetPendingIssuanceItemsAsync groups on it, and IssueInventoryItemsAsync matches it exactly.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Models.Extensions;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository: IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Marks up to qty free stock rows of a part in one warehouse as removed and saves. If
        /// fewer than qty rows qualify, only those are changed and no error is raised; a qty of
        /// zero changes nothing. Removed rows get Type "Removed", UsedDate now, ProjectId 0 and
        /// every status flag cleared except Removed, so the Available, Removed and Issued
        /// conditions here will not select them again.
        /// </summary>
        public async Task RemoveStockFromWarehouseAsync(
            int partId, int warehouseId, int qty, string binLocation, string inventoryMethod)
        {
            // Only unallocated, undestined, available, non-removed, non-issued items are touched.
            var query = _context.InventoryStockItems
                .Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId
                         && i.AllocatedToProject == null && i.AllocatedToServiceTicket == null
                         && i.ProjectId == null && i.ServiceTicketId == null
                         && i.WarehouseForCompanyId == null
                         && i.Available == true && i.Removed == false && i.Issued == false);
            // A null, empty or all-space binLocation skips the bin filter, so rows from every bin
            // qualify; otherwise the untrimmed value must match BinLocation exactly.
            if (!string.IsNullOrEmpty(binLocation?.Trim()))
                query = query.Where(i => i.BinLocation == binLocation);

            // Ordering is applied before Take so the cap decides which rows go first in the order
            // OrderByInventoryMethod gives for inventoryMethod; ToListAsync loads them as tracked
            // entities, which is why the flag changes below are written by SaveChangesAsync.
            var items = await OrderByInventoryMethod(query, inventoryMethod).Take(qty).ToListAsync();
            foreach (var item in items)
            {
                item.ProjectId = 0;
                item.UsedDate = DateTime.Now;
                item.Type = "Removed";
                item.Available = false;
                item.Reserved = false;
                item.Allocated = false;
                item.Issued = false;
                item.Removed = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same selection and update as RemoveStockFromWarehouseAsync but with Type "Lost /
        /// Stolen". Its filter differs: instead of checking Available, Removed and Issued it only
        /// requires a ReceivedDate, so received rows are eligible whatever those flags are, while
        /// rows never received are not.
        /// </summary>
        public async Task MarkStockAsLostStolenAsync(
            int partId, int warehouseId, int qty, string binLocation, string inventoryMethod)
        {
            // Only unallocated, no-company-warehouse, already-received items.
            var query = _context.InventoryStockItems
                .Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId
                         && i.AllocatedToProject == null && i.AllocatedToServiceTicket == null
                         && i.ProjectId == null && i.ServiceTicketId == null
                         && i.WarehouseForCompanyId == null
                         && i.ReceivedDate != null);
            if (!string.IsNullOrEmpty(binLocation?.Trim()))
                query = query.Where(i => i.BinLocation == binLocation);

            var items = await OrderByInventoryMethod(query, inventoryMethod).Take(qty).ToListAsync();
            foreach (var item in items)
            {
                item.ProjectId              = 0;
                item.UsedDate               = DateTime.Now;
                item.Type                   = "Lost / Stolen";
                item.Available              = false;
                item.Reserved               = false;
                item.Allocated              = false;
                item.Issued                 = false;
                item.Removed                = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Moves up to qty shelf-stock rows of a part from one warehouse to another and returns how
        /// many moved. Before moving, it makes sure the destination has the setup rows the part
        /// needs there, adding a zero min/max row and a part-warehouse join row when missing. Those
        /// additions, the part flag and the moved rows are all written by the single
        /// SaveChangesAsync at the end, so the setup rows are created even when no eligible stock
        /// exists. Example: qty 5 with 3 eligible rows moves 3 and returns 3.
        /// </summary>
        public async Task<int> TransferStockToWarehouseAsync(
            int partId, int sourceWarehouseId, int destWarehouseId, int qty, string inventoryMethod)
        {
            // A non-positive qty or identical warehouses return 0 before any query or write, so no
            // setup rows are added in those cases.
            if (qty <= 0 || sourceWarehouseId == destWarehouseId) return 0;

            // Ensure destination warehouse has a min/max entry for this part (with 0 min/max so the
            // replenish procedure doesn't immediately try to order stock that may not need to exist).
            if (!await _context.InventoryWarehouseMinMax.AnyAsync(
                    m => m.InvWarehouseID == destWarehouseId && m.PartID == partId))
            {
                await _context.InventoryWarehouseMinMax.AddAsync(new InventoryWarehouseMinMax
                {
                    InvWarehouseID = destWarehouseId,
                    PartID         = partId,
                    Minimum        = 0,
                    Maximum        = 0
                });
            }

            // Ensure destination warehouse appears in the junction table.
            if (!await _context.InventoryPartsWarehouseJoin.AnyAsync(
                    j => j.InvWarehouseID == destWarehouseId && j.PartID == partId))
            {
                // Adding the first join row for this pair also flags the part as an inventory
                // item; if the part row is not found the join row is still added.
                var part = await _context.Parts.FirstOrDefaultAsync(p => p.PartId == partId);
                if (part != null) part.IsInventoryItem = 1;

                await _context.InventoryPartsWarehouseJoin.AddAsync(new InventoryPartsWarehouseJoin
                {
                    InvWarehouseID = destWarehouseId,
                    PartID         = partId
                });
            }

            // Only transfer items that are pure "shelf stock".
            // Items parked for order / with unreceived delivery status are excluded.
            var items = await OrderByInventoryMethod(
                    _context.InventoryStockItems
                        .Where(i => i.PartId == partId && i.InvWarehouseId == sourceWarehouseId
                                 && i.ReservedForProject == null && i.ReserveForQuickQuote == null
                                 && i.ReservedForTicket == null && i.ServiceTicketId == null
                                 && i.Rmaid == null && i.AllocatedToProject == null
                                 && i.AllocatedToServiceTicket == null && i.AllocatedToOrder == null
                                 && i.OnHoldForCompanyId == null && i.WarehouseForCompanyId == null
                                 && i.OnHoldForProjectId == null
                                 && i.ReceivedDate != null && i.UsedDate == null
                                 && i.Removed == false && i.Issued == false),
                    inventoryMethod)
                .Take(qty)
                .ToListAsync();

            // Only the warehouse id changes; BinLocation, dates and prices are left as they were.
            foreach (var item in items)
                item.InvWarehouseId = destWarehouseId;

            await _context.SaveChangesAsync();
            // The count of rows actually loaded, which can be below qty.
            return items.Count;
        }

        /// <summary>
        /// Deletes one part-warehouse join row by its own key; an unknown id is a no-op with no
        /// save. The min/max row for the same part and warehouse is not touched.
        /// </summary>
        public async Task DeleteFromWarehouseJoinAsync(int inventoryWarehouseJoinId)
        {
            var row = await _context.InventoryPartsWarehouseJoin
                .FirstOrDefaultAsync(j => j.InventoryWarehouseJoinID == inventoryWarehouseJoinId);
            if (row != null)
            {
                _context.InventoryPartsWarehouseJoin.Remove(row);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Counts rows for the part and warehouse that have not been received, ordered or marked
        /// for order, which is the same set MarkItemsForOrderAsync marks; after that call the count
        /// for the pair drops to zero. The count runs entirely in the database.
        /// </summary>
        public async Task<int> GetPendingStockCountAsync(int partId, int warehouseId)
        {
            return await _context.InventoryStockItems
                .AsNoTracking()
                .CountAsync(i => i.PartId == partId
                              && i.InvWarehouseId == warehouseId
                              && i.ReceivedDate == null
                              && i.OrderedDate == null
                              && i.MarkForOrder == null);
        }

        /// <summary>
        /// Adds one stock row already flagged MarkForOrder = 1 with the given vendor and unit
        /// price, then saves so Entity Framework fills in the generated InventoryStockId that is
        /// returned. Because MarkForOrder is set, the new row is not counted by
        /// GetPendingStockCountAsync.
        /// </summary>
        public async Task<int> InsertInventoryToOrderAsync(int partId, int warehouseId, decimal price, int vendorId)
        {
            var newItem = new InventoryStockItems
            {
                PartId          = partId,
                InvWarehouseId  = warehouseId,
                PriceEachPaid   = price,
                MarkForOrder    = 1,
                VendorId        = vendorId
            };
            await _context.InventoryStockItems.AddAsync(newItem);
            await _context.SaveChangesAsync();
            return newItem.InventoryStockId;
        }

        /// <summary>
        /// Overwrites the Type text of one stock row; an unknown id changes nothing and skips the
        /// save.
        /// </summary>
        public async Task UpdateStockItemTypeAsync(int inventoryStockId, string type)
        {
            var item = await _context.InventoryStockItems
                .FirstOrDefaultAsync(i => i.InventoryStockId == inventoryStockId);
            if (item != null)
            {
                item.Type = type;
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Marks every pending row of the part in the warehouse for order with the given vendor; a
        /// vendor id of zero or below returns before any query, leaving the rows unmarked.
        /// </summary>
        public async Task MarkItemsForOrderAsync(int partId, int warehouseId, int vendorId)
        {
            if (vendorId <= 0) return;

            // Mark each pending stock item for the warehouse so the next order picks them up
            // without requiring a separate quantity argument.
            var items = await _context.InventoryStockItems
                .Where(i => i.PartId == partId
                         && i.InvWarehouseId == warehouseId
                         && i.ReceivedDate == null
                         && i.OrderedDate == null
                         && i.MarkForOrder == null)
                .ToListAsync();

            // Each row gets MarkForOrder 1, the vendor and Type "Pending Issuance"; with
            // MarkForOrder set, these rows drop out of this query and of GetPendingStockCountAsync
            // on the next call.
            foreach (var item in items)
            {
                item.MarkForOrder = 1;
                item.VendorId     = vendorId;
                item.Type         = "Pending Issuance";
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Builds the display history of every stock row for a part in a warehouse. It reads the
        /// rows once with only the needed columns, then collects the referenced member, project,
        /// company, ticket and order ids and loads each lookup table once into a dictionary, giving
        /// six queries however many rows there are. Each row's Type and Name are then chosen in
        /// memory by the first matching rule below.
        /// </summary>
        public async Task<List<EMInventoryItemHistory>> GetInventoryItemHistoryAsync(int partId, int warehouseId)
        {
            var rows = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.PartId == partId && i.InvWarehouseId == warehouseId)
                .Select(i => new
                {
                    i.InventoryStockId,
                    i.PriceEachPaid,
                    i.ApplyCost,
                    i.Comments,
                    i.CompanyId,
                    i.Issued,
                    i.WarehouseForCompanyId,
                    i.OnHoldForMemberId,
                    i.OnHoldForProjectId,
                    i.OnHoldForWarehouse,
                    i.ProjectId,
                    i.ProjectOrderId,
                    i.Rmaid,
                    i.ReceivedDate,
                    i.ReservedForProject,
                    i.ReserveForQuickQuote,
                    i.ReservedForTicket,
                    i.ServiceTicketId,
                    i.UsedDate
                })
                .ToListAsync();

            // Pre-fetch lookup tables to avoid per-row queries for display names
            var memberIds  = rows.Where(r => r.OnHoldForMemberId   != null).Select(r => r.OnHoldForMemberId!.Value).Distinct().ToList();
            // Project ids come from three columns because a row's name can come from its
            // ProjectId, its project reservation or its project hold.
            var projIds    = rows.SelectMany(r => new[] { r.OnHoldForProjectId, r.ReservedForProject, r.ProjectId }).Where(x => x != null).Select(x => x!.Value).Distinct().ToList();
            // Company ids are gathered only for rows on hold for a warehouse, taking CompanyId
            // first and WarehouseForCompanyId when it is null, the same key the warehouse-hold
            // rule looks up.
            var compIds    = rows.Where(r => r.OnHoldForWarehouse  == 1).Select(r => r.CompanyId ?? r.WarehouseForCompanyId).Where(x => x != null).Select(x => x!.Value).Distinct().ToList();
            // Ticket ids merge ServiceTicketId and ReservedForTicket, the two ticket columns the
            // rules read.
            var tktIds     = rows.SelectMany(r => new[] { r.ServiceTicketId, r.ReservedForTicket }).Where(x => x != null).Select(x => x!.Value).Distinct().ToList();
            var poeIds     = rows.Where(r => r.ProjectOrderId      != null).Select(r => r.ProjectOrderId!.Value).Distinct().ToList();

            var memberNames = await _context.Members.AsNoTracking()
                .Where(m => memberIds.Contains(m.MemberId))
                .ToDictionaryAsync(m => m.MemberId, m => m.FullName);

            var projectNames = await _context.Projects.AsNoTracking()
                .Where(p => projIds.Contains(p.ProjectId))
                .ToDictionaryAsync(p => p.ProjectId, p => p.Name);

            var companyNames = await _context.Companies.AsNoTracking()
                .Where(c => compIds.Contains(c.CompanyId))
                .ToDictionaryAsync(c => c.CompanyId, c => c.Name);

            var ticketNames = await _context.ServiceTickets.AsNoTracking()
                .Where(t => tktIds.Contains(t.ServiceTicketId))
                .ToDictionaryAsync(t => t.ServiceTicketId, t => t.Name);

            var orderEntryNames = await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => poeIds.Contains(o.ProjectOrderId))
                .ToDictionaryAsync(o => o.ProjectOrderId, o => o.Name);

            return rows.Select(r =>
            {
                // "Received" stays the type only for rows no rule matches; those rows get an empty
                // name.
                string type = "Received";
                string name;

                // Rules are checked in this order and the first hit wins: cost applied, issued to
                // a ticket, RMA, reserved for project, reserved for ticket, reserved for quick
                // quote, on hold for project, on hold for warehouse, on hold for a member. Except
                // for the cost, RMA and quick-quote rules, a rule only matches when its name
                // lookup succeeds, so a row whose project or ticket has no name entry falls
                // through to the later rules.
                if (r.ApplyCost == 1)
                {
                    // With cost applied, Issued decides between "Issued" and "Pending Issuance"; a
                    // null ProjectId compares false with 0, leaving the name empty. Example:
                    // ProjectId 7 named "Kitchen" and ProjectOrderId 3 named "Order A" give "Order
                    // A - Kitchen"; with no project name found it gives "Order A - ".
                    type = r.Issued ? "Issued" : "Pending Issuance";
                    name = r.ProjectId > 0 && projectNames.TryGetValue(r.ProjectId.Value, out var pn) ? pn : "";
                    if (r.ProjectOrderId > 0 && orderEntryNames.TryGetValue(r.ProjectOrderId.Value, out var on))
                        name = $"{on} - {name}";
                }
                else if (r.ServiceTicketId != null && r.ServiceTicketId > 0
                         && ticketNames.TryGetValue(r.ServiceTicketId.Value, out var tn))
                {
                    type = "Issued";
                    name = tn;
                }
                else if (r.Rmaid != null && r.Rmaid > 0)
                {
                    type = "RMA";
                    name = "";
                }
                else if (r.ReservedForProject != null && r.ReservedForProject.Value > 0
                         && projectNames.TryGetValue(r.ReservedForProject.Value, out name!))
                {
                    // The lookup in the condition already wrote the project name into name, so
                    // only the type is set here; the ticket, project-hold and member rules below
                    // work the same way.
                    type = "Reserved for Project";
                }
                else if (r.ReservedForTicket != null && r.ReservedForTicket.Value > 0
                         && ticketNames.TryGetValue(r.ReservedForTicket.Value, out name!))
                {
                    type = "Reserved for Ticket";
                }
                else if (r.ReserveForQuickQuote != null && r.ReserveForQuickQuote.Value > 0)
                {
                    type = "Reserved for Q Quote";
                    name = "";
                }
                else if (r.OnHoldForProjectId != null && r.OnHoldForProjectId.Value > 0
                         && projectNames.TryGetValue(r.OnHoldForProjectId.Value, out name!))
                {
                    type = "On Hold for Project";
                }
                else if (r.OnHoldForWarehouse == 1
                         && companyNames.TryGetValue((r.CompanyId ?? r.WarehouseForCompanyId) ?? 0, out var cn))
                {
                    type = "On Hold for Warehouse";
                    // The name reads "for " plus the company name, for example "for North Depot".
                    name = $"for {cn}";
                }
                else if (r.OnHoldForMemberId != null && r.OnHoldForMemberId.Value > 0
                         && memberNames.TryGetValue(r.OnHoldForMemberId.Value, out name!))
                {
                    type = "On Hold for Checkout";
                }
                else
                {
                    name = "";
                }

                // OnHoldForRepairOrder is always 0 here. LastStatusDate is UsedDate when set,
                // otherwise ReceivedDate, and null only when both are null.
                return new EMInventoryItemHistory
                {
                    Id                   = r.InventoryStockId,
                    Comments             = r.Comments,
                    ReceivedDate         = r.ReceivedDate,
                    PriceEachPaid        = r.PriceEachPaid,
                    UsedDate             = r.UsedDate,
                    Type                 = type,
                    Name                 = name,
                    ProjectId            = r.ProjectId,
                    ProjectOrderId       = r.ProjectOrderId,
                    ServiceTicketId      = r.ServiceTicketId,
                    OnHoldForRepairOrder = 0,
                    LastStatusDate       = r.ReceivedDate == null && r.UsedDate == null
                                           ? (DateTime?)null
                                           : r.UsedDate ?? r.ReceivedDate
                };
            }).ToList();
        }

        /// <summary>
        /// Lists orders that still have at least one allocated, unissued stock row. The id query is
        /// left as an IQueryable and used in Contains, so Entity Framework sends it as a subquery
        /// and the list comes back in one round trip, one entry per matching order row, with a
        /// parent project holding only its id.
        /// </summary>
        public async Task<List<EMOrder>> GetIssuanceOrdersAsync()
        {
            // Orders that still have allocated, unissued stock
            var allocatedOrderIds = _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.AllocatedToOrder != null && i.Issued == false)
                .Select(i => i.AllocatedToOrder!.Value)
                .Distinct();

            return await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(poe => allocatedOrderIds.Contains(poe.ProjectOrderId))
                .Select(poe => new EMOrder
                {
                    ID             = poe.ProjectOrderId,
                    Name           = poe.Name,
                    ParentProject  = new EMProject { ID = poe.ProjectId }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Lists allocated, unissued stock as issuance lines, one per part, order, allocation date
        /// and warehouse; a null orderId or warehouseId drops that filter. Grouping and the
        /// order-name subquery run in the database, and part labels are loaded afterwards in one
        /// extra query. Because AllocatedDate is in the key, the same part allocated to the same
        /// order by two separate calls yields two lines, each of which IssueInventoryItemsAsync can
        /// issue on its own.
        /// </summary>
        public async Task<List<EMIssuanceItem>> GetPendingIssuanceItemsAsync(int? orderId, int? warehouseId)
        {
            // Aggregate DB-side: allocated, unissued items grouped by part, order, allocation date and warehouse
            var grouped = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.Allocated == true
                         && i.Issued == false
                         && i.AllocatedToOrder != null
                         && (orderId == null || i.AllocatedToOrder == orderId)
                         && (warehouseId == null || i.InvWarehouseId == warehouseId))
                .GroupBy(i => new
                {
                    i.PartId,
                    AllocatedToOrder = i.AllocatedToOrder!.Value,
                    AllocatedDate    = i.AllocatedDate,
                    InvWarehouseId   = i.InvWarehouseId
                })
                .Select(g => new
                {
                    g.Key.PartId,
                    g.Key.AllocatedToOrder,
                    g.Key.AllocatedDate,
                    g.Key.InvWarehouseId,
                    OrderName = _context.ProjectOrderEntry
                        .Where(poe => poe.ProjectOrderId == g.Key.AllocatedToOrder)
                        .Select(poe => poe.Name)
                        .FirstOrDefault()
                })
                .ToListAsync();

            // Pre-fetch part descriptions to avoid per-row queries
            var partIds = grouped.Select(g => g.PartId).Distinct().ToList();
            var parts = await _context.Parts
                .AsNoTracking()
                .Where(p => partIds.Contains(p.PartId))
                .ToDictionaryAsync(p => p.PartId, p => (p.PartNum ?? "") + " - " + (p.Description ?? ""));

            // Part labels read "PartNum - Description", a part with no entry gives "", a null
            // warehouse becomes 0 and a missing order name "". DefaultOrderQuantity is 1 on each
            // line; the group's row count is not carried.
            return grouped.Select(g => new EMIssuanceItem
            {
                PartId               = g.PartId,
                AllocatedToOrder     = g.AllocatedToOrder,
                AllocatedDate        = g.AllocatedDate,
                InvWarehouseId       = g.InvWarehouseId ?? 0,
                OrderName            = g.OrderName ?? "",
                Description          = parts.TryGetValue(g.PartId, out var desc) ? (desc ?? "") : "",
                DefaultOrderQuantity = 1
            }).ToList();
        }

        /// <summary>
        /// Issues up to qty allocated rows matching one issuance line: part, warehouse, order and
        /// the exact allocation date. A null order returns at once. Issued rows get Allocated
        /// false, so a repeated call only picks what remains. This method does not call
        /// UpdateActualCostsAsync, unlike IssueStockItemsAsync.
        /// </summary>
        public async Task IssueInventoryItemsAsync(
            int partId, int? allocatedToOrder, int warehouseId, int qty,
            bool applyCost, DateTime? allocatedDate, string inventoryMethod)
        {
            if (!allocatedToOrder.HasValue) return;

            // Allocated items for the part, warehouse, order and allocation date
            var query = _context.InventoryStockItems
                .Where(i => i.Allocated == true
                         && i.PartId == partId
                         && i.InvWarehouseId == warehouseId
                         && i.AllocatedToOrder == allocatedToOrder
                         && i.AllocatedDate == allocatedDate);

            var items = await OrderByInventoryMethod(query, inventoryMethod).Take(qty).ToListAsync();
            foreach (var item in items)
            {
                item.Issued          = true;
                item.Allocated       = false;
                item.Available       = false;
                item.Reserved        = false;
                item.Type            = "Issued";
                // ApplyCost is stored as 1 or 0; GetInventoryItemHistoryAsync treats 1 as the
                // cost-applied rule.
                item.ApplyCost       = applyCost ? (short)1 : (short)0;
                item.ProjectOrderId  = allocatedToOrder;
                item.UsedDate        = DateTime.Now;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Recomputes a project's actual part cost as the sum of PriceEachPaid over stock rows
        /// whose ProjectId equals projectId, skipping null prices; no rows gives 0. Example: rows
        /// priced 12.50 and 7.50 store 20.00. A missing project means nothing is saved. The sum is
        /// read from the database, so changes still pending in _context are only included once
        /// saved.
        /// </summary>
        public async Task UpdateActualCostsAsync(int projectId)
        {
            // ACTUALPARTCOST = SUM(PriceEachPaid) from InventoryStockItems WHERE ProjectID = @projectId
            decimal total = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.ProjectId == projectId && i.PriceEachPaid != null)
                .SumAsync(i => i.PriceEachPaid!.Value);

            var project = await _context.Projects
                .FirstOrDefaultAsync(p => p.ProjectId == projectId);
            if (project != null)
            {
                project.ActualPartCost = total;
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Lists free stock: not issued or removed, marked Available, and clear of every hold,
        /// reservation, allocation, transfer hold, repair order, RMA and placed order. A
        /// warehouseId of zero or below means all warehouses. onOrderOnly switches the date test:
        /// true keeps rows with an OrderedDate, false keeps rows with a ReceivedDate.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetAvailableInventoryDetailsAsync(int warehouseId, bool onOrderOnly)
        {
            var rows = await _context.InventoryStockItems.AsNoTracking()
                .Where(i => (warehouseId <= 0 || i.InvWarehouseId == warehouseId)
                         && i.Available == true && i.Issued == false && i.Removed == false
                         && (onOrderOnly ? i.OrderedDate != null : i.ReceivedDate != null)
                         && i.OnHoldForProjectId == null && i.AllocatedToOrder == null
                         && i.ReservedForProject == null && i.AllocatedToProject == null
                         && i.ReservedForTicket == null && i.AllocatedToServiceTicket == null
                         && i.ReserveForQuickQuote == null
                         && i.OnHoldForCompanyId == null && i.WarehouseForCompanyId == null
                         && i.OnHoldForWarehouseTransfer == null
                         && i.OnHoldForRepairOrder == null && i.Rmaid == null && i.ProjectOrderId == null)
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockId = i.InventoryStockId,
                    PartId           = i.PartId,
                    PartNum          = i.Part != null ? i.Part.PartNum : null,
                    Description      = i.Part != null ? i.Part.Description : null,
                    WarehouseName    = i.InvWarehouse != null ? i.InvWarehouse.Name : null,
                    BinLocation      = i.BinLocation,
                    ReceivedDate     = i.ReceivedDate,
                    OrderedDate      = i.OrderedDate,
                    PriceEachPaid    = i.PriceEachPaid,
                    Comments         = i.Comments
                })
                .ToListAsync();

            await ApplyExtendedStringsAsync(rows);
            return rows;
        }

        /// <summary>
        /// Lists stock history for a warehouse, or all warehouses when zero or below: every issued
        /// or removed row, plus unissued, unremoved rows that have no bin location and no project
        /// hold, project allocation or reservation, order allocation or placed order. A row is
        /// dropped only when it is still live and either sits in a bin or is tied to a project or
        /// order. Example: an issued row is listed; an unissued row in bin "A1" is not.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetHistoricalInventoryDetailsAsync(int warehouseId)
        {
            var rows = await _context.InventoryStockItems.AsNoTracking()
                .Where(i => (warehouseId <= 0 || i.InvWarehouseId == warehouseId)
                         && !(i.Issued == false && i.Removed == false
                              && ((!string.IsNullOrEmpty(i.BinLocation) && i.BinLocation != "")
                                  || i.OnHoldForProjectId != null
                                  || i.AllocatedToProject != null
                                  || i.ReservedForProject != null
                                  || i.AllocatedToOrder != null
                                  || i.ProjectOrderId != null)))
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockId = i.InventoryStockId,
                    PartId           = i.PartId,
                    PartNum          = i.Part != null ? i.Part.PartNum : null,
                    Description      = i.Part != null ? i.Part.Description : null,
                    WarehouseName    = i.InvWarehouse != null ? i.InvWarehouse.Name : null,
                    BinLocation      = i.BinLocation,
                    ReceivedDate     = i.ReceivedDate,
                    OrderedDate      = i.OrderedDate,
                    PriceEachPaid    = i.PriceEachPaid,
                    Comments         = i.Comments
                })
                .ToListAsync();

            // Names describing a row's reservation, allocation or order are filled in after the
            // main query.
            await ApplyExtendedStringsAsync(rows);
            return rows;
        }

        /// <summary>
        /// Lists rows expected at one warehouse but not yet received, leaving out issued and
        /// removed rows and rows whose BinLocation is the empty string. A warehouse id of zero or
        /// below returns an empty list without querying, unlike the other detail methods where it
        /// means every warehouse.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetWarehousingInventoryDetailsAsync(int warehouseId)
        {
            // Requires a specific warehouse
            if (warehouseId <= 0) return new List<EMInventoryDetail>();

            var rows = await _context.InventoryStockItems.AsNoTracking()
                .Where(i => i.InvWarehouseId == warehouseId
                         && i.ReceivedDate == null && i.Issued == false && i.Removed == false
                         && i.BinLocation != "")
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockId = i.InventoryStockId,
                    PartId           = i.PartId,
                    PartNum          = i.Part != null ? i.Part.PartNum : null,
                    Description      = i.Part != null ? i.Part.Description : null,
                    WarehouseName    = i.InvWarehouse != null ? i.InvWarehouse.Name : null,
                    BinLocation      = i.BinLocation,
                    ReceivedDate     = i.ReceivedDate,
                    OrderedDate      = i.OrderedDate,
                    PriceEachPaid    = i.PriceEachPaid,
                    Comments         = i.Comments
                })
                .ToListAsync();

            await ApplyExtendedStringsAsync(rows);
            return rows;
        }

        /// <summary>
        /// Lists unissued, unremoved rows in the warehouse, or all warehouses when zero or below,
        /// that carry at least one of six links: project hold, project allocation or reservation,
        /// ticket reservation or allocation, or quick-quote reservation. An order allocation on its
        /// own does not qualify.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetReservedInventoryDetailsAsync(int warehouseId)
        {
            var rows = await _context.InventoryStockItems.AsNoTracking()
                .Where(i => (warehouseId <= 0 || i.InvWarehouseId == warehouseId)
                         && i.Issued == false && i.Removed == false
                         && !(i.OnHoldForProjectId == null && i.AllocatedToProject == null
                              && i.ReservedForProject == null && i.ReservedForTicket == null
                              && i.AllocatedToServiceTicket == null && i.ReserveForQuickQuote == null))
                .Select(i => new EMInventoryDetail
                {
                    InventoryStockId = i.InventoryStockId,
                    PartId           = i.PartId,
                    PartNum          = i.Part != null ? i.Part.PartNum : null,
                    Description      = i.Part != null ? i.Part.Description : null,
                    WarehouseName    = i.InvWarehouse != null ? i.InvWarehouse.Name : null,
                    BinLocation      = i.BinLocation,
                    ReceivedDate     = i.ReceivedDate,
                    OrderedDate      = i.OrderedDate,
                    PriceEachPaid    = i.PriceEachPaid,
                    Comments         = i.Comments
                })
                .ToListAsync();

            await ApplyExtendedStringsAsync(rows);
            return rows;
        }

        /// <summary>
        /// Fills Name on detail rows that carry a reservation, allocation or order link. extended
        /// stays an unexecuted query, so each of the four id lists below and the final loop run it
        /// again against the database, while each lookup table is queried only when its id list is
        /// non-empty. Detail rows without such a link keep their current Name; linked rows whose
        /// rule finds no name get "".
        /// </summary>
        private async Task ApplyExtendedStringsAsync(List<EMInventoryDetail> details)
        {
            // Empty input returns before any query.
            if (details.Count == 0) return;

            var ids = details.Select(d => d.InventoryStockId).ToList();

            // Find extended strings
            var extended = _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => ids.Contains(i.InventoryStockId)
                         && (i.OnHoldForProjectId != null || i.AllocatedToProject != null
                             || i.ReservedForProject != null || i.ReservedForTicket != null
                             || i.AllocatedToServiceTicket != null || i.ReserveForQuickQuote != null
                             || i.AllocatedToOrder != null || i.ProjectOrderId != null))
                .Select(i => new
                {
                    i.InventoryStockId,
                    i.ReserveForQuickQuote,
                    i.ReservedForProject,
                    i.ReservedForTicket,
                    i.AllocatedToServiceTicket,
                    i.AllocatedToProject,
                    i.AllocatedToOrder,
                    i.ProjectOrderId
                });

            var qqIds   = await extended.Where(e => e.ReserveForQuickQuote != null).Select(e => e.ReserveForQuickQuote!.Value).Distinct().ToListAsync();
            var qqNames = qqIds.Count == 0 ? new Dictionary<int,string>() :
                await _context.QuickQuotes.AsNoTracking().Where(q => qqIds.Contains(q.QuickQuoteId)).ToDictionaryAsync(q => q.QuickQuoteId, q => q.ProjectName);

            // A row holding both ticket columns contributes only its ReservedForTicket id.
            var tktIds   = await extended.Where(e => e.ReservedForTicket != null || e.AllocatedToServiceTicket != null)
                                         .Select(e => (e.ReservedForTicket ?? e.AllocatedToServiceTicket)!.Value).Distinct().ToListAsync();
            var tktNames = tktIds.Count == 0 ? new Dictionary<int,string>() :
                await _context.ServiceTickets.AsNoTracking().Where(t => tktIds.Contains(t.ServiceTicketId)).ToDictionaryAsync(t => t.ServiceTicketId, t => t.Name);

            // Union merges allocated and reserved project ids and removes duplicates, so no
            // separate Distinct is needed.
            var projIds   = await extended.Where(e => e.AllocatedToProject != null).Select(e => e.AllocatedToProject!.Value)
                                          .Union(extended.Where(e => e.ReservedForProject != null).Select(e => e.ReservedForProject!.Value)).ToListAsync();
            var projNames = projIds.Count == 0 ? new Dictionary<int,string>() :
                await _context.Projects.AsNoTracking().Where(p => projIds.Contains(p.ProjectId)).ToDictionaryAsync(p => p.ProjectId, p => p.Name);

            // A row holding both order columns contributes only its AllocatedToOrder id.
            var orderIds  = await extended.Where(e => e.AllocatedToOrder != null || e.ProjectOrderId != null)
                                          .Select(e => (e.AllocatedToOrder ?? e.ProjectOrderId)!.Value).Distinct().ToListAsync();
            var orderNames = orderIds.Count == 0 ? new Dictionary<int,string>() :
                await _context.ProjectOrderEntry.AsNoTracking().Where(o => orderIds.Contains(o.ProjectOrderId)).ToDictionaryAsync(o => o.ProjectOrderId, o => o.Name);

            string name;
            foreach (var row in extended)
            {
                // name is reset for each row so text from the previous row never carries over.
                name = "";
                // Each lookup scans details linearly by InventoryStockId; a row with no matching
                // detail is skipped.
                var detail = details.FirstOrDefault(d => d.InventoryStockId == row.InventoryStockId);
                if (detail == null) continue;

                // First match wins: quick-quote reservation, project reservation, ticket
                // reservation, project allocation, ticket allocation, placed order. Example: a row
                // reserved for project "Bay 2" gets "Reserved for Project Bay 2".
                if (row.ReserveForQuickQuote != null && row.ReserveForQuickQuote.Value > 0
                    && qqNames.TryGetValue(row.ReserveForQuickQuote.Value, out var qqn))
                    name = "Reserved for Quick Quote "+ qqn;
                else if (row.ReservedForProject != null && row.ReservedForProject.Value > 0
                         && projNames.TryGetValue(row.ReservedForProject.Value, out var rpn))
                    name = "Reserved for Project " + rpn;
                else if (row.ReservedForTicket != null && row.ReservedForTicket.Value > 0
                         && tktNames.TryGetValue(row.ReservedForTicket.Value, out var rtn))
                    name = "Reserved for Service Ticket " + rtn;
                else if (row.AllocatedToProject != null && row.AllocatedToProject.Value != 0)
                {
                    // For project allocations the name is built piece by piece, each found name
                    // followed by " - ": order "O7" and project "Bay 2" give "O7 - Bay 2 - ". This
                    // branch is taken whenever AllocatedToProject is non-zero, even if both
                    // lookups miss and the name stays "", so the ticket and order rules below are
                    // not reached.
                    if (row.AllocatedToOrder != null && row.AllocatedToOrder.Value != 0
                        && orderNames.TryGetValue(row.AllocatedToOrder.Value, out var ao))
                        name+= ao + " - ";
                    if (projNames.TryGetValue(row.AllocatedToProject.Value, out var ap))
                        name+= ap + " - ";
                }
                else if (row.AllocatedToServiceTicket != null && row.AllocatedToServiceTicket.Value > 0
                         && tktNames.TryGetValue(row.AllocatedToServiceTicket.Value, out var atn))
                    name = "Allocated to Ticket " + atn + " - ";
                else if (row.ProjectOrderId != null && row.ProjectOrderId.Value > 0
                         && orderNames.TryGetValue(row.ProjectOrderId.Value, out var poen))
                    name = "An Order Has Been Placed For " + poen;

                detail.Name = name;
            }
        }

        private static string BuildExtendedString(IEnumerable<string> values, bool isDescription)
        {
            string result = "";
            foreach (var value in values)
                result += isDescription ? (value ?? "").TrimEnd() + ", " : (value ?? "").TrimEnd();

            if (result.Length > 0)
            {
                result = result.Length >= 2 ? result.Substring(2) : "";
                if (result.EndsWith(", "))
                    result = isDescription ? result.Substring(0, result.Length - 1) : result.Substring(0, result.Length - 2);
            }
            return result;
        }

        /// <summary>
        /// Open projects are those with IsOpen 1 and no DateInstalled, sorted by name and returned
        /// as EMOrder entries with an empty parent project.
        /// </summary>
        public async Task<List<EMOrder>> GetOpenProjectsAsync()
        {
            return await _context.Projects.AsNoTracking()
                .Where(p => p.DateInstalled == null && p.IsOpen == 1)
                .Select(p => new EMOrder { ID = p.ProjectId, Name = p.Name!, ParentProject = new EMProject { } })
                .OrderBy(p => p.Name)
                .ToListAsync();
        }

        /// <summary>
        /// Returns the unsent orders of one project, those with OrderSent null, unsorted and with
        /// ParentProject left unset.
        /// </summary>
        public async Task<List<EMOrder>> GetOrdersForProjectAsync(int projectId)
        {
            return await _context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.ProjectId == projectId && o.OrderSent == null)
                .Select(o => new EMOrder {ID = o.ProjectOrderId, Name = o.Name!})
                .ToListAsync();
        }

        /// <summary>
        /// A ticket counts as open when neither Completed nor Cancelled holds a non-zero value;
        /// null and 0 both mean not set.
        /// </summary>
        public async Task<List<EMOrder>> GetOpenServiceTicketsAsync()
        {
            return await _context.ServiceTickets.AsNoTracking()
                .Where(t => (t.Completed == null || t.Completed == 0) && (t.Cancelled == null || t.Cancelled == 0))
                .Select(t => new EMOrder { ID = t.ServiceTicketId, Name = t.Name!, ParentProject = new EMProject { } })
                .OrderBy(t => t.Name)
                .ToListAsync();
        }

        /// <summary>
        /// Moves chosen stock rows to another warehouse under the same shelf-stock conditions as
        /// TransferStockToWarehouseAsync; ids that fail them are skipped silently, and a null or
        /// empty id list returns without querying. It adds no min/max or join rows for the
        /// destination and returns no count.
        /// </summary>
        public async Task TransferStockItemsAsync(IEnumerable<int> inventoryStockIds, int destWarehouseId)
        {
            var ids = inventoryStockIds?.ToList() ?? new List<int>();
            if (ids.Count == 0) return;

            var items = await _context.InventoryStockItems
                .Where(i => ids.Contains(i.InventoryStockId)
                         && i.ReservedForProject == null && i.ReserveForQuickQuote == null
                         && i.ReservedForTicket == null && i.ServiceTicketId == null
                         && i.Rmaid == null && i.AllocatedToProject == null
                         && i.AllocatedToServiceTicket == null && i.AllocatedToOrder == null
                         && i.OnHoldForCompanyId == null && i.WarehouseForCompanyId == null
                         && i.OnHoldForProjectId == null
                         && i.ReceivedDate != null && i.UsedDate == null
                         && i.Removed == false && i.Issued == false)
                .ToListAsync();

            foreach (var item in items)
                item.InvWarehouseId = destWarehouseId;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Allocates the rows GetStockItemsForUpdateAsync returns to a project and order. All rows
        /// share one timestamp taken before the loop, so one call shows as a single line per part
        /// and warehouse in GetPendingIssuanceItemsAsync, and IssueInventoryItemsAsync can match
        /// them by that exact date. The order id goes into both AllocatedToOrder and
        /// ProjectOrderId. ReservedDate is cleared but the reservation link columns are left as
        /// they were.
        /// </summary>
        public async Task AllocateStockItemsAsync(IEnumerable<int> inventoryStockIds, int projectId, int orderId)
        {
            var now = DateTime.Now;
            var items = await GetStockItemsForUpdateAsync(inventoryStockIds);
            foreach (var item in items)
            {
                item.AllocatedToProject   = projectId;
                item.AllocatedDate        = now;
                item.AllocatedToOrder     = orderId;
                item.ProjectOrderId       = orderId;
                item.WarehouseForCompanyId = null;
                item.Allocated            = true;
                item.Available            = false;
                item.Reserved             = false;
                item.ReservedDate         = null;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Gives chosen rows the same removed, "Lost / Stolen" state as MarkStockAsLostStolenAsync,
        /// all with one shared UsedDate. It also clears AllocatedToProject,
        /// AllocatedToServiceTicket, WarehouseForCompanyId, ProjectOrderId and ServiceTicketId and
        /// sets ProjectId to 0; AllocatedToOrder and the reservation links are left as they were.
        /// </summary>
        public async Task MarkStockItemsLostAsync(IEnumerable<int> inventoryStockIds)
        {
            var now = DateTime.Now;
            var items = await GetStockItemsForUpdateAsync(inventoryStockIds);
            foreach (var item in items)
            {
                item.AllocatedToProject    = null;
                item.AllocatedToServiceTicket = null;
                item.WarehouseForCompanyId = null;
                item.ProjectId             = 0;
                item.ProjectOrderId        = null;
                item.ServiceTicketId       = null;
                item.UsedDate              = now;
                item.Type                  = "Lost / Stolen";
                item.Available             = false;
                item.Reserved              = false;
                item.Allocated             = false;
                item.Issued                = false;
                item.Removed               = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Issues only those chosen rows that are currently Allocated and returns how many were
        /// issued; if none are, it returns 0 without saving. ProjectOrderId takes each row's own
        /// AllocatedToOrder, and all rows share one UsedDate. Rows are saved before any cost
        /// recalculation because UpdateActualCostsAsync sums from the database.
        /// </summary>
        public async Task<int> IssueStockItemsAsync(IEnumerable<int> inventoryStockIds, bool applyCost)
        {
            var now = DateTime.Now;
            var items = await GetStockItemsForUpdateAsync(inventoryStockIds);
            var allocated = items.Where(i => i.Allocated).ToList();
            if (allocated.Count == 0) return 0;

            foreach (var item in allocated)
            {
                item.Issued         = true;
                item.Allocated      = false;
                item.Available      = false;
                item.Reserved       = false;
                item.Type           = "Issued";
                item.ApplyCost      = applyCost ? (short)1 : (short)0;
                item.ProjectOrderId = item.AllocatedToOrder;
                item.UsedDate       = now;
            }

            await _context.SaveChangesAsync();

            // Each distinct AllocatedToProject among the issued rows is recalculated once, each
            // with its own save; rows without a project trigger nothing. Example: three issued
            // rows, two on project 5 and one on project 8, return 3 and recalculate projects 5 and
            // 8.
            if (applyCost)
            {
                var projectIds = allocated
                    .Where(i => i.AllocatedToProject.HasValue)
                    .Select(i => i.AllocatedToProject!.Value)
                    .Distinct()
                    .ToList();
                foreach (var pid in projectIds)
                    await UpdateActualCostsAsync(pid);
            }

            return allocated.Count;
        }

        /// <summary>
        /// Clears every reservation link, ReservedBy and ReservedDate on the chosen rows and marks
        /// them Available and not Reserved. Allocation, hold and issue fields are not changed.
        /// </summary>
        public async Task ClearStockItemReservationsAsync(IEnumerable<int> inventoryStockIds)
        {
            var items = await GetStockItemsForUpdateAsync(inventoryStockIds);
            foreach (var item in items)
            {
                item.ReservedForProject  = null;
                item.ReservedForTicket   = null;
                item.ReserveForQuickQuote = null;
                item.ReservedBy          = null;
                item.ReservedDate        = null;
                item.Available           = true;
                item.Reserved            = false;
            }
            await _context.SaveChangesAsync();
        }
    }
}
