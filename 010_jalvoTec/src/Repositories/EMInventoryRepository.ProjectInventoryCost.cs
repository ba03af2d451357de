/*
 * Splits a project's actual costs among its sales people and stores each person's share on their
 * sales-person record. Project-wide totals for labor, purchase orders and applied inventory are
 * read with untracked aggregate queries. The sales-person rows are loaded tracked, so changing
 * them in the loop and calling SaveChangesAsync once writes all shares together. Nothing is
 * queried or saved when the project has no sales people.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        public async Task UpdateProjectInventoryCost(int projectId)
        {
                // --- Sales people: compute individual laborAmount and inventoryCost ---

                var salesPeople = await _context.ProjectSalesPeople
                    .Where(sp => sp.ProjectId == projectId)
                    .ToListAsync();

                // An empty list skips the totals queries and the save.
                if (salesPeople.Any())
                {
                    // Each entry adds regular and overtime actual cost, with null counted as zero.
                    // The cast to decimal? lets an empty set sum to null, which then becomes 0.
                    decimal laborTotal = await _context.EmployeeTime
                        .AsNoTracking()
                        .Where(et => et.ProjectId == projectId)
                        .SumAsync(et =>
                            (decimal?)(decimal)((et.ActualCostAmount ?? 0) + (et.OtactualCostAmount ?? 0))
                        ) ?? 0;

                    // All POs for this project (excluding deleted)
                    decimal ponetotal = await _context.ProjectPurchaseOrders
                        .AsNoTracking()
                        .Where(po => po.ProjectId == projectId && po.Deleted == 0 && po.RevisedPonumber == null)
                        .SumAsync(po => (decimal?)po.Pototal2) ?? 0;

                    // Commissionable purchase orders are summed by CommissionableCost, while the
                    // non-commissionable total below and the overall total use Pototal2. Orders
                    // whose Commissionable is neither 1 nor 0 fall in neither split sum.
                    decimal pototalC = await _context.ProjectPurchaseOrders
                        .AsNoTracking()
                        .Where(po => po.ProjectId == projectId && po.Deleted == 0 && po.RevisedPonumber == null)
                        .Where(po => po.Commissionable == 1)
                        .SumAsync(po => (decimal?)po.CommissionableCost) ?? 0;

                    decimal pototalNC = await _context.ProjectPurchaseOrders
                        .AsNoTracking()
                        .Where(po => po.ProjectId == projectId && po.Deleted == 0 && po.RevisedPonumber == null)
                        .Where(po => po.Commissionable == 0)
                        .SumAsync(po => (decimal?)po.Pototal2) ?? 0;

                    // Only stock items with ApplyCost equal to 1 count, each as price paid plus
                    // freight, with nulls as zero.
                    decimal inventoryCost = await _context.InventoryStockItems
                        .AsNoTracking()
                        .Where(i => i.ProjectId == projectId && i.ApplyCost == 1)
                        .SumAsync(i =>
                            (decimal?)((i.PriceEachPaid ?? 0m) + (i.FreightCost ?? 0m))
                        ) ?? 0;

                    // Inventory is not part of this total; it is deducted only in ProfitPercent.
                    decimal totalCost = ponetotal + laborTotal;

                    foreach (var sp in salesPeople)
                    {
                        // SalesCredit is multiplied in directly, so a credit of 0.5 on a labor
                        // total of 2000 gives 1000.
                        decimal pct = (decimal)sp.SalesCredit;

                        sp.ActualLaborCost = laborTotal * pct;
                        sp.ActualCost = totalCost * pct;
                        sp.ActualCommCost = pototalC * pct;
                        sp.ActualNonCommCost = pototalNC * pct;
                        sp.ActualProfit = sp.ActualSale - sp.ActualCost;
                        sp.InventoryCost = inventoryCost * pct;

                        // Inventory is taken from profit here since it stays out of ActualCost,
                        // which already holds labor. Example: sale 1000, cost 600, inventory 100 gives
                        // (400-100)/1000 = 0.3. A zero or negative sale gives 0, which avoids
                        // dividing by zero.
                        sp.ProfitPercent = sp.ActualSale > 0
                            ? (double)((sp.ActualProfit - sp.InventoryCost.GetValueOrDefault()) / sp.ActualSale)
                            : 0;
                    }

                    // This one save writes every person's changes, because the rows were loaded
                    // without AsNoTracking.
                    await _context.SaveChangesAsync();
                }
        }

    }
}
