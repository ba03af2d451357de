/*
 * Builds picklists and receiving grids from the EF context. Open service tickets and one project's
 * orders become EMOrder id/name pairs. Open stock purchase orders become receiving headers, and
 * the line items of chosen orders become receiving rows. Every query runs without tracking, so the
 * returned objects are detached snapshots. The POIDs from the header list are what
 * GetPOReceivingItemsForPOsAsync takes to load those orders' lines.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Lists tickets with no CompletedDate in ascending ticket id. The inner join drops any
        /// ticket whose CompanyId has no company row.
        /// </summary>
        public async Task<List<EMOrder>> GetCustomerDesktopOrderListAsync()
        {
            // SQL fetches only the three columns; the display name is built after ToListAsync, in
            // memory.
            var result = await _context.ServiceTickets
                .AsNoTracking()
                .Join(_context.Companies.AsNoTracking(),
                      t => t.CompanyId,
                      c => c.CompanyId,
                      (t, c) => new { t, c })
                .Where(x => x.t.CompletedDate == null)
                .OrderBy(x => x.t.ServiceTicketId)
                .Select(x => new
                {
                    x.t.ServiceTicketId,
                    x.c.CompanyName,
                    x.t.ServiceTicketType
                })
                .ToListAsync();

            // Example: ticket 42 with a company name stored with trailing spaces and type Repair
            // gives "Tkt#: 42 - <trimmed name> - Repair". A null company name leaves the middle
            // segment empty.
            return result.Select(r => new EMOrder
            {
                ID = r.ServiceTicketId,
                Name = $"Tkt#: {r.ServiceTicketId} - {r.CompanyName?.Trim()} - {r.ServiceTicketType}"
            }).ToList();
        }

        /// <summary>
        /// Lists one project's orders, newest OrderBookDate first; an unknown project id gives an
        /// empty list.
        /// </summary>
        public async Task<List<EMOrder>> GetProjectOrderListForProject(int projectId)
        {
            var result = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(o => o.ProjectId == projectId)
                .OrderByDescending(o => o.OrderBookDate)
                .Select(o => new
                {
                    o.ProjectOrderId,
                    o.Name
                })
                .ToListAsync();

            // Names are trimmed and a null name becomes an empty string, so Name is never null.
            return result.Select(r => new EMOrder
            {
                ID = r.ProjectOrderId,
                Name = r.Name?.Trim() ?? string.Empty
            }).ToList();
        }

        /// <summary>
        /// A warehouseId of 0 returns matching orders from every warehouse; any other value keeps
        /// only orders whose InvWarehouseId equals it.
        /// </summary>
        public async Task<List<EMPOReceivingHeader>> GetPurchaseOrderForReceivingListAsync(int warehouseId)
        {
            // Only stock orders qualify: not deleted, no revision number, ProjectId 0, no ticket,
            // not received, and no vendor acknowledgments. AssignedPO always ends in "-INV": "P100
            // " becomes "P100-INV", while "P100-INV" stays as it is. InvWarehouseID is read from
            // the first stock row linked to the PO, not from the order column used in the filter.
            var result = await _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Where(p => p.Deleted == 0 && p.RevisedPonumber == null
                    && p.ProjectId == 0 && p.ServiceTicketId == null
                    && p.ReceivedDate == null
                    && !p.VendorAcknowledgments.Any()
                    && (warehouseId == 0 || p.InvWarehouseId == warehouseId))
                .Select(p => new EMPOReceivingHeader
                {
                    POID = p.Poid,
                    AssignedPO = p.AssignedPo.Trim().EndsWith("-INV") ? p.AssignedPo.Trim() : p.AssignedPo.Trim() + "-INV",
                    Vendor = p.Vendor.CompanyName.Trim(),
                    Total = p.Total,
                    CreateDate = p.CreateDate,
                    ProcessDate = p.ProcessDate,
                    RequestedShipDate = p.RequestedShipDate,
                    ReceivedDate = p.ReceivedDate,
                    BinLocation = "",
                    InvWarehouseID = _context.InventoryStockItems
                        .Where(s => s.Poid == (int?)p.Poid)
                        .Select(s => s.InvWarehouseId)
                        .FirstOrDefault()
                })
                .ToListAsync();

            return result;
        }

        /// <summary>
        /// Returns one row per distinct (POID, PartItemID) pair among non-deleted line items of the
        /// given orders; an empty id list yields an empty result.
        /// </summary>
        public async Task<List<EMPOReceivingItem>> GetPOReceivingItemsForPOsAsync(IEnumerable<int> poIds)
        {
            // The ids are materialized once so the query can translate Contains into an IN list;
            // the sequence is enumerated only here.
            var idList = poIds.ToList();

            // Skips deleted lines and lines with PartItemId 122. Each remaining line is joined to
            // its order for vendor, PO number and received date, which is DateTime.MinValue when
            // unreceived. POReceivedQty sums the stock quantities already booked against the same
            // part and PO. Grouping collapses repeated lines of one part on one PO into a single
            // row whose fields come from one of those lines, so quantities are not added across
            // the duplicates.
            var poItems = await _context.ProjectPurchaseOrderDescs
                .AsNoTracking()
                .Where(d => d.Deleted == 0 && idList.Contains(d.Poid) && d.PartItemId != 122)
                .Join(_context.ProjectPurchaseOrders.AsNoTracking(),
                      d => d.Poid,
                      p => p.Poid,
                      (d, p) => new EMPOReceivingItem
                      {
                          POID = d.Poid,
                          Description = d.PartItem.PartItemDescription ?? string.Empty,
                          PartItemID = d.PartItemId,
                          QtyDesired = d.Qty,
                          OrderedQuantity = d.Qty,
                          UnitPrice = d.PricePerUnit,
                          Vendor = p.Vendor.CompanyName ?? string.Empty,
                          AssignedPO = p.AssignedPo ?? string.Empty,
                          ReceivedDate = p.ReceivedDate ?? DateTime.MinValue,
                          POReceivedQty = (decimal?)_context.InventoryStockItems
                              .Where(s => s.PartItemId == d.PartItemId && s.Poid == d.Poid)
                              .Sum(s => (decimal?)s.Quantity)
                      })
                .GroupBy(d => new { d.POID, d.PartItemID })
                .Select(g => new EMPOReceivingItem
                {
                    POID = g.Key.POID,
                    Description = g.Select(g2 => g2.Description).FirstOrDefault(),
                    PartItemID = g.Key.PartItemID,
                    QtyDesired = g.Select(g2 => g2.QtyDesired).FirstOrDefault(),
                    OrderedQuantity = g.Select(g2 => g2.OrderedQuantity).FirstOrDefault(),
                    UnitPrice = g.Select(g2 => g2.UnitPrice).FirstOrDefault(),
                    Vendor = g.Select(g2 => g2.Vendor).FirstOrDefault(),
                    AssignedPO = g.Select(g2 => g2.AssignedPO).FirstOrDefault(),
                    ReceivedDate = g.Select(g2 => g2.ReceivedDate).FirstOrDefault(),
                    POReceivedQty = g.Select(g2 => g2.POReceivedQty).FirstOrDefault()
                })
                .ToListAsync();

            return poItems;
        }
    }
}
