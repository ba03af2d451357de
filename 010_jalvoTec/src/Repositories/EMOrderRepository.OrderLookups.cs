/*
 * Reads project orders, their items and purchase-order totals through the shared _context and maps
 * them into EMOrder, EMOrderItem and Hashtable results. Each method runs one independent async
 * query, so no call order or state between calls is needed. Nullable columns are replaced with 0,
 * an empty string or DateTime.MaxValue so callers get non-null values.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories;

public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
{
    #region Fetch methods
    public async Task<List<EMOrder>> FetchOrderEntries(int corpDivId)
    {
        // Filters by the division of each order's parent project, trims the name, and fills
        // ParentProject with only its ID.
        return await _context.ProjectOrderEntry
            .Where(o => o.Project.CorporateDivisionId == corpDivId)
            .Select(o => new EMOrder
            {
                ID       = o.ProjectOrderId,
                Name     = o.Name.Trim(),
                BookingCredit = o.BookingCredit ?? 0,
                Status   = o.OrderStatus,
                ParentProject = new EMProject
                {
                    ID = o.Project.ProjectId
                }
            })
            .ToListAsync();
    }

    // Fetch Account IDs with non-zero purchase totals for this order.
    // Groups by RelatedProductType, sums the total price; only non-zero groups returned.
    // Excludes revised PONumbers (RevisedPonumber IS NOT NULL) and deleted purchase orders.
    public async Task<Hashtable> ValidateAllocations(int orderId, List<EMAccount> cogAccounts)
    {
        // Product types are trimmed on both sides so padding in either the accounts or the
        // purchase-order items does not stop a match.
        var prodTypes = cogAccounts.Select(p => p.RelatedProductType.Trim()).ToList();

        var rowTotals = await _context.ProjectPurchaseOrderItems
            .Where(pi =>
                pi.PurchaseOrder.ProjectOrderId == orderId &&
                prodTypes.Contains(pi.ProductType.Trim()) &&
                pi.PurchaseOrder.RevisedPonumber == null &&
                pi.PurchaseOrder.Deleted == 0)
            .GroupBy(pi => pi.ProductType.Trim())
            .Select(g => new { ProductType = g.Key, Total = g.Sum(x => Convert.ToDecimal(x.TotalPrice ?? 0d)) })
            .ToListAsync();

        // Group keys are unique, so building the dictionary cannot hit a duplicate key.
        var productTypeTotals = rowTotals
            .ToDictionary(x => x.ProductType, x => x.Total);

        // Hashtable<Account.ID, decimal> for every Account whose RelatedProductType matches a non-zero entry
        var allocations = new Hashtable();
        foreach (var cog in cogAccounts)
        {
            var cogProd = cog.RelatedProductType.Trim();
            // Several accounts sharing one product type each get the same total; for example, two
            // "Steel" accounts with a 120.50 total both map to 120.50. An account whose product
            // type has no rows gets 0 and is skipped.
            var amount  = productTypeTotals.TryGetValue(cogProd, out var t) ? t : 0m;
            if (amount != 0m)
                allocations[cog.ID] = amount;
        }
        return allocations;
    }
    #endregion Fetch methods

    #region Get methods

    public async Task<List<EMOrder>> GetOrders(int projectId)
    {
        // Unlike FetchOrderEntries, Name is returned untrimmed here.
        return await _context.ProjectOrderEntry
            .Where(o => o.ProjectId == projectId)
            .Select(o => new EMOrder
            {
                ID             = o.ProjectOrderId,
                Name           = o.Name,
                BookingCredit  = o.BookingCredit ?? 0,
                Status         = o.OrderStatus
            })
            .ToListAsync();
    }

    public async Task<EMOrder?> GetEMObject(int orderId)
    {
        // The query is untracked and returns null when no order has this ID; only the ID and the
        // three crew figures are filled.
        return await _context.ProjectOrderEntry
            .AsNoTracking()
            .Where(p => p.ProjectOrderId == orderId)
            .Select(p => new EMOrder
            {
                ID                   = p.ProjectOrderId,
                Trucks               = p.Trucks          ?? (short)0,
                InstallersPerDay     = p.InstallersPerDay ?? (short)0,
                InstallationDays     = p.InstallationDays ?? (short)0
            })
            .FirstOrDefaultAsync();
    }

    public async Task<List<EMOrderItem>> GetOrderItems(int orderId)
    {
        // Quantity is cast to int, and a null delivery date comes back as DateTime.MaxValue.
        return await _context.ProjectOrderItems
            .Where(o => o.ProjectOrderId == orderId)
            .Select(o => new EMOrderItem
            {
                ID               = o.OrderItemId,
                Description      = o.Description ?? "",
                ProductType      = o.ProductType ?? "",
                Quantity         = (int)o.Quantity,
                ExpectedDelivery = o.ExpectedDelivery ?? DateTime.MaxValue,
                PONumber         = o.Ponumber       ?? "",
                BookingCredit    = o.BookingCredit  ?? 0,
                Status           = o.Status
            })
            .ToListAsync();
    }
    #endregion Get methods
}
