/*
 * Fetches the non-deleted account lines of the chosen items on one order and optionally keeps only
 * those whose customer is in the US or Canada, depending on the two tax flags. It then merges them
 * into one summary per account with the summed amount, the average service tax rate and the
 * matching accounting record.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        private async System.Threading.Tasks.Task<System.Collections.Generic.List<jalvoTec.BusinessObjects.EMProjectOrderItemAccount>> SummarizeAccountsById(int orderId, System.Collections.Generic.HashSet<int> itemIds, bool qbTax, bool cadTax)
        {
            // This query runs in the database before any country filtering, so every matching line
            // is loaded.
            var items = await (from poia in entities.EMProjectOrderItemAccounts
                               where itemIds.Contains(poia.ItemID) && poia.Deleted == false && (poia.OrderID == orderId)
                               select new
                               {
                                   poia.AccountID,
                                   poia.Amount,
                                   poia.ServiceTaxRate,
                                   CountryAbbr = poia.EMProjectOrderItem.Project.EMCustomer.EMListStateProvince.EMListCountry.Abbreviation
                               }).ToListAsync();

            // Only qbTax keeps US lines and only cadTax keeps CA lines; both flags set or both
            // clear leave the list unfiltered.
            items = ((qbTax && !cadTax) ? items.Where(m => m.CountryAbbr.EqualsI("US")).ToList()
                : !qbTax && cadTax ? items.Where(m => m.CountryAbbr.EqualsI("CA")).ToList()
                : items);

            // Grouping runs in memory on the fetched list, so each group issues its own
            // EMAccountings query. For example, amounts 100 and 200 on one account give Amount 300
            // in the result.
            var itempoia = (from item in items
                            orderby item.AccountID
                            group item by item.AccountID into accounts
                            select new EMProjectOrderItemAccount
                            {
                                AccountID = accounts.Key,
                                Amount = accounts.Sum(o => o.Amount),
                                ServiceTaxRate = (decimal)accounts.Average(a => (double)a.ServiceTaxRate),
                                EMAccounting = entities.EMAccountings.AsNoTracking().Where(a => a.Id == accounts.Key).FirstOrDefault()
                            })
                            .ToList();
            // An empty item set or no matching lines yields an empty list.
            return itempoia;
        }
    }
}
