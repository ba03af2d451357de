/*
 * Finds the stock items of one part in one warehouse that pass every status check and wraps them
 * in a search result with a quantity and a unit price, or returns null when none qualify.
 */
using System;
using System.Linq;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using jalvoTec.Models;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        #region Regular methods

        /// <summary>
        /// The result's quantity is the number of matching rows; for example, 3 free rows give
        /// quantity 3.
        /// </summary>
        public EMInventorySearchItem GetAvailableToAllocate(int partId, int warehouseId)
        {
            // The context is disposed when the block ends, so ToList runs the query before then.
            using (var db = new emDBmodel())
            {
                // A row qualifies only if Available is true and Reserved, Allocated, Issued and
                // Removed are all false.
                var queryEMInventoryItem = (from i in db.InventoryStockItems
                                            where i.PartId == partId
                                                && i.InvWarehouseId == warehouseId
                                                && i.Available == true && i.Reserved == false && i.Allocated == false
                                                && i.Issued == false && i.Removed == false
                                            select new EMInventoryItem
                                            {
                                                // Only these columns are copied into each item; its
                                                // other properties keep their defaults.
                                                InventoryStockId = i.InventoryStockId,
                                                SeqNum = i.SeqNum,
                                                PartRev = i.PartRev,
                                                PriceEachPaid = i.PriceEachPaid,
                                                ExpirationDate = i.ExpirationDate,
                                                RemovedDate = i.RemovedDate,
                                                RemovedByUserId = i.RemovedByUserId,
                                                HistoryCode = i.HistoryCode
                                            }).ToList();

                // Callers get null, not an empty result, when nothing can be allocated.
                if (queryEMInventoryItem.Count == 0)
                    return null;

                // The price comes from the first returned row, and a null price becomes 0.
                decimal allocationPrice = queryEMInventoryItem[0].PriceEachPaid ?? 0.0m;

                // A single free item gives quantity 1; otherwise the quantity is the number of
                // free items.
                if (queryEMInventoryItem.Count == 1)
                    return new EMInventorySearchItem(queryEMInventoryItem, 1, allocationPrice);
                else
                    return new EMInventorySearchItem(queryEMInventoryItem, queryEMInventoryItem.Count, allocationPrice);
            }
        }

        #endregion
    }
}
