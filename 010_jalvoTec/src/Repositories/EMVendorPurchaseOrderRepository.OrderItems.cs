/*
 * Loads the line items of several purchase orders and returns them as business-object items. The
 * query reads five columns from the database, then builds the items in memory.
 */
using System.Collections.Generic;
using jalvoTec.BusinessObjects;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.Data.Common;
using System;
using Microsoft.EntityFrameworkCore;
using System.Security.Permissions;
using System.Linq.Expressions;



namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// An empty poIds array matches no rows, so the result is an empty list.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrderItem>> getOrderItems(int[] poIds)
        {
            // With no tracking, the returned rows are not tracked by the context. The items are
            // built only after ToListAsync, so the cast of Qty to decimal runs in memory.
            return (await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(i => poIds.Contains(i.Poid))
                .Select(i => new
                {
                    i.ProjectPoitemId,
                    i.Poid,
                    i.Qty,
                    i.PriceEa,
                    i.Tax,
                })
                .ToListAsync())
                .Select(r => new EMVendorPurchaseOrderItem()
                {
                    ID = r.ProjectPoitemId,
                    POID = r.Poid,
                    Quantity = (decimal)r.Qty,
                    PriceEach = r.PriceEa,
                    Tax = r.Tax,
                })
                .ToList();
        }
    }
}
