/*
 * Builds a per-account revenue summary for selected items of one project order. It reads the
 * items' account lines, may append tax lines whose accounts and amounts depend on the two tax
 * flags, then merges everything into one total per account, taxable flag and tax code. The
 * database queries run without change tracking, and the final grouping runs in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Every query requires the item id to be in itemIds, so an empty set yields an empty list.
        /// </summary>
        public async Task<List<EMProjectOrderItemAccount>> GetRevenueTable(int orderId, HashSet<int> itemIds, bool qbTax, bool cadTax)
        {
            // we need the non-taxable ones as well as the taxable ones
            var revenuePrice = await context.ProjectOrderItemAccount.AsNoTracking()
                .Where(a => a.ProjectOrderId == orderId && a.ProjectOrderItemId.HasValue && itemIds.Contains(a.ProjectOrderItemId ?? 0))
                .Select(a => new
                {
                    a.AccountId,
                    a.Amount,
                    a.Taxable,
                    a.TaxCode
                }).ToListAsync();

            // With neither flag set, tax lines go to TaxAccountId, with one row per positive
            // SalesTax and another per positive UseTax. With qbTax set and cadTax not set, no tax
            // lines are added.
            if (!qbTax && !cadTax)
            {
                // Taxable is cast to short and TaxCode is fixed to "Non" so the anonymous type
                // matches revenuePrice's shape; without that, Concat below would not compile.
                var taxcharges1 = await context.ProjectOrderItemAccount.AsNoTracking()
                    .Where(a => a.ProjectOrderId == orderId && a.TaxAccountId != null && a.SalesTax > 0 && a.ProjectOrderItemId.HasValue && itemIds.Contains(a.ProjectOrderItemId ?? 0))
                    .Select(a => new
                    {
                        AccountId = a.TaxAccountId.Value,
                        Amount = a.SalesTax ?? 0,
                        Taxable = (short)0,
                        TaxCode = "Non"
                    }).ToListAsync();

                var taxcharges2 = await context.ProjectOrderItemAccount.AsNoTracking()
                    .Where(a => a.ProjectOrderId == orderId && a.TaxAccountId != null && a.UseTax > 0 && a.ProjectOrderItemId.HasValue && itemIds.Contains(a.ProjectOrderItemId ?? 0))
                    .Select(a => new
                    {
                        AccountId = a.TaxAccountId.Value,
                        Amount = a.UseTax ?? 0,
                        Taxable = (short)0,
                        TaxCode = "Non"
                    }).ToListAsync();
                revenuePrice = revenuePrice.Concat(taxcharges1).Concat(taxcharges2).ToList();
            }
            else if (cadTax)
            {
                // This branch runs whenever cadTax is set, even if qbTax is also set. GST/HST and
                // PST/QST amounts each go to their own account, and rows with no such account are
                // skipped.
                var taxcharges1 = await context.ProjectOrderItemAccount.AsNoTracking()
                    .Where(a => a.ProjectOrderId == orderId && a.GsthsttaxAccountId != null && a.SalesTax > 0 && a.ProjectOrderItemId.HasValue && itemIds.Contains(a.ProjectOrderItemId ?? 0))
                    .Select(a => new
                    {
                        AccountId = a.GsthsttaxAccountId.Value,
                        Amount = a.Gsttax ?? 0,
                        Taxable = (short)0,
                        TaxCode = "Non"
                    }).ToListAsync();

                var taxcharges2 = await context.ProjectOrderItemAccount.AsNoTracking()
                    .Where(a => a.ProjectOrderId == orderId && a.PstqsttaxAccountId != null && a.SalesTax > 0 && a.ProjectOrderItemId.HasValue && itemIds.Contains(a.ProjectOrderItemId ?? 0))
                    .Select(a => new
                    {
                        AccountId = a.PstqsttaxAccountId.Value,
                        Amount = a.Psttax ?? 0,
                        Taxable = (short)0,
                        TaxCode = "Non"
                    }).ToListAsync();

                revenuePrice = revenuePrice.Concat(taxcharges1).Concat(taxcharges2).ToList();
            }

            // Lines with equal account, taxable flag and code are summed. For example, revenue
            // rows of 100 and 50 on account 400 give one row of 150, while a "Non" tax row on that
            // account stays separate.
            return revenuePrice
                .GroupBy(u => new { u.AccountId, u.Taxable, u.TaxCode })
                .Select(g => new EMProjectOrderItemAccount { AccountID = g.Key.AccountId, Taxable = g.Key.Taxable, TaxCode = g.Key.TaxCode, Amount = g.Sum(x => x.Amount) }).ToList();
        }
    }

}
