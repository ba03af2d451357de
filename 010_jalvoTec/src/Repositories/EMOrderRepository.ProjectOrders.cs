/*
 * Reads one project's orders from the EF Core context as untracked EMOrder objects.
 * GetProjectOrdersAsync loads the orders that have a quote, then runs a second grouped query that
 * sums item line totals per order and writes each sum into OrderSalePrice.
 * getOutstandingOrdersAsync sums the taxed BOM item totals through each order's quote in a single
 * query and keeps only orders whose sum is above zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        public async Task<List<EMOrder>> GetProjectOrdersAsync(int projectId)
        {
            // Orders without a ProjectQuoteId are left out of the result.
            var query = _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(o => o.ProjectId == projectId && o.ProjectQuoteId.HasValue);

            var list = await query
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    Name = o.Name,
                    BookingCredit = o.BookingCredit ?? 0m,
                    RequestedShipDate = o.RequestedShip,
                    ShipVia = o.ShipVia.Trim(),
                    ShipToID = o.ShipTo,
                    ShipToAttention = o.ShipToAttention,
                    ProjectQuoteID = o.ProjectQuoteId
                })
                .ToListAsync();

            if (list.Any())
            {
                // The IDs become a set so the totals query can filter on them with Contains.
                var orderIds = list.Select(o => o.ID).Distinct().ToHashSet();
                var totals = await _context.ProjectOrderItems
                    .AsNoTracking()
                    .Where(o => o.ProjectOrderId.HasValue && orderIds.Contains(o.ProjectOrderId.Value))
                    .GroupBy(o => o.ProjectOrderId.Value)
                    .Select(g => new { OrderID = g.Key, Total = g.Sum(o => (decimal?)o.LineTotal) ?? 0m })
                    .ToDictionaryAsync(x => x.OrderID, x => x.Total);

                foreach (var order in list)
                {
                    // Orders with no items have no dictionary entry, so TryGetValue leaves total
                    // at 0 and OrderSalePrice becomes 0.
                    totals.TryGetValue(order.ID, out decimal total);
                    order.OrderSalePrice = total;
                }
            }

            return list;
        }

        public async Task<List<EMOrder>> getOutstandingOrdersAsync(int projectId)
        {
            var results = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(o => o.ProjectId == projectId)
                .Select(o => new
                {
                    Order = o,
                    Total = o.Quote.QuoteBOMItems
                        .Sum(qb => qb.BOMItem != null ? qb.BOMItem.TaxedTotal : (decimal?)0m)
                })
                .Where(x => x.Total > 0m)
                .Select(x => new EMOrder
                {
                    ID = x.Order.ProjectOrderId,
                    Name = x.Order.Name,
                    BookingCredit = x.Order.BookingCredit ?? 0m,
                    Status = x.Order.OrderStatus
                })
                .ToListAsync();

            return results;
        }
    }
}
