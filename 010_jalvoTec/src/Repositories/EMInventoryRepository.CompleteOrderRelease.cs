/*
 * Releases stock allocated to an order back to a reserved state for the given order line items
 * that draw from inventory. Requested quantities are read, summed per warehouse and part, then
 * matched against the order's allocated stock rows. That many rows per pair are switched from
 * allocated to reserved and detached from the project and order, and one save at the end commits
 * every change.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        public async Task MakeCompleteOrderInventoryAvailable(int orderId, HashSet<int> orderItemIds)
        {
            // Read-only projection, since only the part, warehouse and quantity are needed to size
            // the release.
            var requests = await _context.ProjectOrderItems
                .AsNoTracking()
                .Where(i =>
                    i.FromInventory &&
                    orderItemIds.Contains(i.ProjectOrderLineItemId))
                .Select(i => new
                {
                    i.BOMItem.PartId,
                    i.BOMItem.InvWarehouseId,
                    i.Qty
                })
                .ToListAsync();

            if (!requests.Any())
                return;

            // Lines for the same warehouse and part are combined, so quantities of 2 and 3 for one
            // pair give 5.
            var quantityByPartAndWarehouse = requests
                .GroupBy(i => new { i.InvWarehouseId, i.PartId })
                .ToDictionary(
                    g => (g.Key.InvWarehouseId, g.Key.PartId),
                    g => g.Sum(i => i.Qty)
                );

            var warehouseIds = quantityByPartAndWarehouse.Keys
                .Select(k => k.InvWarehouseId)
                .ToHashSet();

            var partIds = quantityByPartAndWarehouse.Keys
                .Select(k => k.PartId)
                .ToHashSet();

            // This query is tracked, so the flag changes below are persisted by SaveChangesAsync.
            // The part and warehouse sets narrow it before each exact pair is matched in memory.
            var inventoryItems = await _context.InventoryStockItems
                .Where(i =>
                    i.ProjectOrderId == orderId &&
                    i.Allocated &&
                    partIds.Contains(i.PartId) &&
                    warehouseIds.Contains(i.InvWarehouseId))
                .ToListAsync();

            if (!inventoryItems.Any())
                return;

            foreach (var kvp in quantityByPartAndWarehouse)
            {
                var warehouseId = kvp.Key.Item1;
                var partId = kvp.Key.Item2;
                var quantityNeeded = (int)kvp.Value;

                // Each stock row counts as one unit, and if fewer rows exist than requested, all
                // of them are released. For example, with 4 rows and a need of 5, all 4 are
                // released.
                var inventoryItemsToDeallocate = inventoryItems
                    .Where(i =>
                        i.PartId == partId &&
                        i.InvWarehouseId == warehouseId)
                    .Take(quantityNeeded);

                foreach (var item in inventoryItemsToDeallocate)
                {
                    item.Allocated = false;
                    item.Available = false;
                    item.Reserved = true;

                    item.AllocatedToProject = null;
                    item.AllocatedToOrder = null;
                    item.Type = "Reserved";
                    item.AllocatedDate = null;
                    item.ProjectOrderId = null;
                }
            }

            await _context.SaveChangesAsync();
        }
    }
}
