/*
 * Moves allocated stock items from one project order to another. It first loads the order's
 * from-inventory line items picked for the move and totals, per warehouse and part, how many units
 * to move, using the partial quantity where one is given. It then loads the source order's
 * allocated stock items for those warehouses and parts, rebinds up to that many per group to the
 * new order, and saves once.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        public async Task ExecuteMoveAllocationRebinding(int orderId, HashSet<int> fullMoveIds, Dictionary<int, decimal> partialMoveLookup, int newOrderId)
        {
            // An id in both sets counts once, and its partial quantity wins over the line's full
            // quantity.
            HashSet<int> allMoveIds = fullMoveIds.Concat(partialMoveLookup.Keys).ToHashSet();
            var moveItems = await (from i in _context.ProjectOrderItems.AsNoTracking()
                where i.FromInventory && allMoveIds.Contains(i.ProjectOrderLineItemId)
                select new { OrderItemId = i.ProjectOrderLineItemId, PartId = i.BOMItem.PartId, WarehouseId = i.BOMItem.InvWarehouseId, Qty = i.Qty }).ToListAsync();
            if (!moveItems.Any())
            {
                return;
            }

            // Example: a full line with Qty 3 and a partial line of 1.5, both for part 5 in
            // warehouse 1, give key (1, 5) the value 4.5.
            Dictionary<ValueTuple<int?, int>, decimal> moveQuantities = moveItems
                .Select(i => new
                {
                    WarehouseId = i.WarehouseId,
                    PartId = i.PartId,
                    QtyToMove = partialMoveLookup.TryGetValue(i.OrderItemId, out decimal partialQty) ? partialQty : (decimal)i.Qty
                })
                .GroupBy(i => new { WarehouseId = i.WarehouseId, PartId = i.PartId })
                .ToDictionary(g => new ValueTuple<int?, int>(g.Key.WarehouseId, g.Key.PartId), g => g.Sum(i => i.QtyToMove));
            HashSet<int?> warehouseIds = moveQuantities.Keys.Select((ValueTuple<int?, int> k) => k.Item1).ToHashSet();
            HashSet<int> partIds = moveQuantities.Keys.Select((ValueTuple<int?, int> k) => k.Item2).ToHashSet();
            // This query is tracked, unlike the one above, so the edits in the loop are saved.
            List<InventoryStockItems> stockItems = await _context.InventoryStockItems.Where((InventoryStockItems i) => i.ProjectOrderId == orderId && i.Allocated && partIds.Contains(i.PartId) && warehouseIds.Contains(i.InvWarehouseId)).ToListAsync();
            if (!stockItems.Any())
            {
                return;
            }

            foreach (KeyValuePair<ValueTuple<int?, int>, decimal> entry in moveQuantities)
            {
                int? warehouseId = entry.Key.Item1;
                int partId = entry.Key.Item2;
                // The cast truncates, so 4.5 moves 4 items. Each stock item counts as one unit.
                int count = (int)entry.Value;
                // A count of zero or less moves nothing. If fewer items match than count, all
                // matching items move.
                foreach (InventoryStockItems stockItem in (from i in stockItems
                    where i.PartId == partId && i.InvWarehouseId == warehouseId
                    select i).Take(count))
                {
                    stockItem.ProjectOrderId = newOrderId;
                    stockItem.AllocatedToOrder = newOrderId;
                    stockItem.Allocated = true;
                    stockItem.Available = false;
                    stockItem.Reserved = false;
                    stockItem.Type = "Allocated";
                    stockItem.AllocatedDate = DateTime.Now;
                }
            }
            await _context.SaveChangesAsync();
        }
    }
}
