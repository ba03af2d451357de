/*
 * Totals what an order's stock items were paid per product type, then attaches those totals to
 * each type's inventory and COGS accounts for one corporate division. The first query groups the
 * order's stock items that carry a purchase order by trimmed product type and sums their paid
 * price. The second query uses the type names it found to fetch active account rows. Each matched
 * type yields up to two account entries, and both carry that type's total.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository
    {
        public async Task<List<EMProjectOrderItemAccount>> GetCustomerInvoiceProductTypeAccounts(int corpDivId, int orderId)
        {
            // One aggregate query for the order's product types
            var productAmounts = await this.context.InventoryStockItems.AsNoTracking()
                .Where(i => i.Poid != null && i.ProjectOrderId == orderId)
                .Select(i => new
                {
                    ProductType = (i.MasterPart.ProductType ?? string.Empty).Trim(),
                    Amount = (decimal?)i.PriceEachPaid ?? 0m
                })
                .GroupBy(x => x.ProductType)
                .Select(g => new { ProductType = g.Key, Amount = g.Sum(x => x.Amount) })
                .ToListAsync();

            // An order with no qualifying stock items has no product types, so the account query
            // is skipped and an empty list is returned.
            if (productAmounts.Count == 0)
            {
                return new List<EMProjectOrderItemAccount>();
            }

            // Keys are unique because the query already grouped by product type, and a missing
            // product type was turned into an empty string before grouping.
            var amountByProductType = productAmounts.ToDictionary(x => x.ProductType, x => x.Amount);
            var productTypes = productAmounts.Select(a => a.ProductType).ToList();

            // Resolve inventory/cogs accounts in a single query
            var accounts = await this.context.CorporateDivisionDropDown
                .Where(cd => cd.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types"
                    && productTypes.Contains(cd.ParentDropDownItem.DropDownListItemText.Trim())
                    && cd.Active == 1
                    && cd.CorporateDivisionId == corpDivId)
                .Select(cd => new
                {
                    ProductType = cd.ParentDropDownItem.DropDownListItemText.Trim(),
                    InventoryAccount = cd.InventoryAccountId ?? 0,
                    CogsAccount = cd.CogsaccountId ?? 0
                })
                .AsNoTracking()
                .ToListAsync();

            // Each account row adds at most two entries, one inventory and one COGS.
            var customerProductTypeAccts = new List<EMProjectOrderItemAccount>(accounts.Count * 2);

            foreach (var account in accounts)
            {
                // A null account id came back as 0 from the query, so 0 means no account and no
                // entry is made.
                if (account.InventoryAccount != 0)
                {
                    customerProductTypeAccts.Add(new EMProjectOrderItemAccount
                    {
                        AccountID = account.InventoryAccount,
                        IsInventory = true,
                        RelatedProductType = account.ProductType
                    });
                }

                if (account.CogsAccount != 0)
                {
                    customerProductTypeAccts.Add(new EMProjectOrderItemAccount
                    {
                        AccountID = account.CogsAccount,
                        IsInventory = false,
                        RelatedProductType = account.ProductType
                    });
                }
            }

            // For example, type A totalling 120 with inventory account 5 and COGS account 9 gives
            // two entries, each with Amount 120.
            foreach (var acct in customerProductTypeAccts)
            {
                acct.Amount = amountByProductType.TryGetValue(acct.RelatedProductType ?? string.Empty, out var amount)
                    ? amount : 0m;
            }

            return customerProductTypeAccts;
        }
    }
}
