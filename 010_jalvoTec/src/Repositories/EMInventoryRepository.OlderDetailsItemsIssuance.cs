/*
 * Reads inventory stock rows through the shared _context and turns them into per-warehouse stock
 * details, per-part stock items and issued (allocated) items. Each method runs one grouped
 * aggregate query over InventoryStockItems. It then collects the distinct IDs from that result and
 * fetches the matching parts, and for two methods warehouse names, in follow-up queries. Names are
 * joined in memory, so a missing part or warehouse gives placeholder text instead of an error.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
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
        /// Counts only unallocated rows in one warehouse, summing AddToStock with nulls as 0.
        /// ToolId is part of the grouping key, so part 7 stocked under tools 1 and 2 gives two
        /// details.
        /// </summary>
        public async Task<List<EMInventoryDetail>> GetInventoryDetailsAsync(int warehouseId)
        {
            // Rejects zero or negative IDs before any query runs.
            if (warehouseId <= 0)
                throw new ArgumentException("WarehouseId must be greater than 0", nameof(warehouseId));

            var details = await _context.InventoryStockItems
                .Where(i => i.Allocated != true && i.InvWarehouseId == warehouseId)
                .GroupBy(i => new { i.PartId, i.ToolId, i.InvWarehouseId })
                .Select(g => new
                {
                    g.Key.PartId,
                    g.Key.ToolId,
                    g.Key.InvWarehouseId,
                    QuantityInStock = g.Sum(i => i.AddToStock ?? 0)
                })
                .ToListAsync();

            var partIds = details.Select(d => d.PartId).Distinct().ToList();
            var parts = await _context.Parts
                .Where(p => partIds.Contains(p.PartId))
                .Select(p => new { p.PartId, p.PartNumber, p.Description })
                .ToDictionaryAsync(p => p.PartId);

            // One lookup is enough because every detail shares the requested warehouse; if it is
            // absent, every row is named "Unknown".
            var warehouse = await _context.InventoryWarehouse
                .Where(w => w.InvWarehouseID == warehouseId)
                .Select(w => new { w.InvWarehouseID, w.Warehouse })
                .FirstOrDefaultAsync();

            return details.Select(d => new EMInventoryDetail
            {
                WarehouseId = d.InvWarehouseId,
                WarehouseName = warehouse?.Warehouse ?? "Unknown",
                DetailId = d.PartId,
                DetailName = parts.TryGetValue(d.PartId, out var part) ? part.PartNumber : "Unknown",
                QuantityInStock = d.QuantityInStock,
                Location = "Default"
            })?.ToList() ?? new List<EMInventoryDetail>();
        }

        /// <summary>
        /// Sums unallocated stock across all warehouses per part, so a part whose rows hold 5, null
        /// and -5 totals 0 and is reported as OutOfStock.
        /// </summary>
        public async Task<List<EMInventoryItem>> GetInventoryItemsAsync()
        {
            var items = await _context.InventoryStockItems
                .Where(i => i.Allocated != true)
                .GroupBy(i => i.PartId)
                .Select(g => new
                {
                    PartId = g.Key,
                    QuantityInStock = g.Sum(i => i.AddToStock ?? 0)
                })
                .ToListAsync();

            var partIds = items.Select(i => i.PartId).Distinct().ToList();
            var parts = await _context.Parts
                .Where(p => partIds.Contains(p.PartId))
                .Select(p => new { p.PartId, p.PartNumber, p.Description })
                .ToDictionaryAsync(p => p.PartId);

            return items.Select(i => new EMInventoryItem
            {
                ItemId = i.PartId,
                ItemName = parts.TryGetValue(i.PartId, out var part) ? part.PartNumber : "Unknown",
                Description = part?.Description ?? "No description",
                Status = i.QuantityInStock > 0 ? EmInventoryStatus.InStock : EmInventoryStatus.OutOfStock
            })?.ToList() ?? new List<EMInventoryItem>();
        }

        /// <summary>
        /// A null filter is skipped; only allocated rows that have an order and whose master part
        /// is flagged as an inventory item are counted.
        /// </summary>
        public async Task<List<EMIssuanceItem>> GetInventoryIssuanceAsync(int? orderId, int? warehouseId)
        {
            var query = _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.Allocated == true && i.AllocatedToOrder != null && i.MasterPart.IsInventoryItem == 1);

            if (orderId.HasValue)
                query = query.Where(i => i.AllocatedToOrder == orderId.Value);

            if (warehouseId.HasValue)
                query = query.Where(i => i.InvWarehouseId == warehouseId.Value);

            // The key includes allocation date and project, so one part allocated on two dates
            // yields two entries with the same IssuanceId, which is the part ID.
            var details = await query
                .GroupBy(i => new
                {
                    i.PartId,
                    i.AllocatedToProject,
                    i.AllocatedToOrder,
                    i.AllocatedDate,
                    i.InvWarehouseId
                })
                .Select(g => new
                {
                    g.Key.PartId,
                    g.Key.AllocatedToProject,
                    g.Key.AllocatedToOrder,
                    g.Key.AllocatedDate,
                    g.Key.InvWarehouseId,
                    QuantityIssued = (int)(g.Sum(i => i.AddToStock) ?? 0)
                })
                .ToListAsync();

            var partIds = details.Select(d => d.PartId).Distinct().ToList();
            var parts = await _context.Parts
                .AsNoTracking()
                .Where(p => partIds.Contains(p.PartId))
                .Select(p => new { p.PartId, p.PartNumber, p.Description })
                .ToDictionaryAsync(p => p.PartId);

            // Names are fetched only for warehouses actually found, since without a warehouse
            // filter the results can span several.
            var warehouseIds = details.Select(d => d.InvWarehouseId).Distinct().ToList();
            var warehouses = await _context.InventoryWarehouse
                .AsNoTracking()
                .Where(w => warehouseIds.Contains(w.InvWarehouseID))
                .Select(w => new { w.InvWarehouseID, w.Warehouse })
                .ToDictionaryAsync(w => w.InvWarehouseID);

            // A null allocation date becomes the current UTC time, a null warehouse ID is looked
            // up as 0, and null project, order and warehouse IDs become 0.
            return details.Select(d => new EMIssuanceItem
            {
                IssuanceId = d.PartId,
                ItemId = d.PartId,
                ItemName = parts.TryGetValue(d.PartId, out var part) ? part.PartNumber : "Unknown",
                QuantityIssued = d.QuantityIssued,
                IssuanceDate = d.AllocatedDate ?? DateTime.UtcNow,
                ReferenceId = d.AllocatedToOrder?.ToString() ?? "N/A",
                RecipientName = warehouses.TryGetValue(d.InvWarehouseId ?? 0, out var warehouse) ? warehouse.Warehouse : "Unknown",
                ProjectId = d.AllocatedToProject ?? 0,
                OrderId = d.AllocatedToOrder ?? 0,
                InventoryWarehouseId = d.InvWarehouseId ?? 0
            })?.ToList() ?? new List<EMIssuanceItem>();
        }
    }
}
