/*
 * Builds summed invoice lines for one project order from its item-account rows, optionally adding
 * tax lines first. Each source set is read with its own untracked query and merged in memory
 * before grouping. When neither flag is set, sales-tax and use-tax lines are added. When cadTax is
 * set, whatever qbTax is, two lines from separate tax accounts are added. qbTax alone adds
 * nothing.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {

        public async Task<List<EMProjectOrderItemAccount>> FilterInvoiceData(int orderId, bool qbTax, bool cadTax)
        {
            // Base rows keep their own Taxable and TaxCode. The later lists use the same anonymous
            // shape, so they can be concatenated with this one.
            var invoiceList = await context.ProjectOrderItemAccount
                .Where(a => a.ProjectOrderId == orderId)
                .Select(a => new
                {
                    a.AccountId,
                    a.Amount,
                    a.Taxable,
                    a.TaxCode
                }).AsNoTracking().ToListAsync();


            if (!qbTax && !cadTax)
            {
                // Each row with a tax account and positive SalesTax yields a non-taxable "Non"
                // line charged to that tax account.
                var taxInvoiceData = await context.ProjectOrderItemAccount
                    .Where(a => a.ProjectOrderId == orderId
                        && a.TaxAccountId != null && a.SalesTax > 0)
                    .Select(a => new
                    {
                        AccountId = a.TaxAccountId.Value,
                        Amount = a.SalesTax ?? 0,
                        Taxable = (Int16)0,
                        TaxCode = "Non",
                    }).AsNoTracking().ToListAsync();

                // Use tax posts to the same TaxAccountId, so a row carrying both taxes gives two
                // lines that merge in the grouping below.
                var useTaxInvoiceData = await context.ProjectOrderItemAccount
                    .Where(a => a.ProjectOrderId == orderId
                        && a.TaxAccountId != null && a.UseTax > 0)
                    .Select(a => new
                    {
                        AccountId = a.TaxAccountId.Value,
                        Amount = a.UseTax ?? 0,
                        Taxable = (Int16)0,
                        TaxCode = "Non",
                    }).AsNoTracking().ToListAsync();
                invoiceList = invoiceList.Concat(taxInvoiceData).Concat(useTaxInvoiceData).ToList();
            }
            else if (cadTax)
            {
                // Rows qualify on a positive SalesTax, but the amount posted is Gsttax, or 0 when
                // it is null.
                var tax1InvoiceData = await context.ProjectOrderItemAccount
                    .Where(a => a.ProjectOrderId == orderId
                        && a.GsthsttaxAccountId != null && a.SalesTax > 0).Select(a => new
                        {
                            AccountId = a.GsthsttaxAccountId.Value,
                            Amount = a.Gsttax ?? 0,
                            Taxable = (Int16)0,
                            TaxCode = "Non",

                        }).AsNoTracking().ToListAsync();

                // This branch follows the same rule as above, posting Psttax to the second tax
                // account.
                var tax2InvoiceData = await context.ProjectOrderItemAccount
                    .Where(a => a.ProjectOrderId == orderId
                        && a.PstqsttaxAccountId != null && a.SalesTax > 0).Select(a => new
                        {
                            AccountId = a.PstqsttaxAccountId.Value,
                            Amount = a.Psttax ?? 0,
                            Taxable = (Int16)0,
                            TaxCode = "Non",

                        }).AsNoTracking().ToListAsync();
                invoiceList = invoiceList.Concat(tax1InvoiceData).Concat(tax2InvoiceData).ToList();
            }

            // For example, base rows (10, 1, "X") of 50 and 25 plus a tax line (10, 0, "Non") of 5
            // give two results: 75 and 5.
            var result = invoiceList.GroupBy(u => new { u.AccountId, u.Taxable, u.TaxCode })
              .Select(g =>
                 new EMProjectOrderItemAccount()
                 {
                     AccountID = g.Key.AccountId,
                     Taxable = g.Key.Taxable,
                     TaxCode = g.Key.TaxCode,
                     Amount = g.Sum(x => x.Amount)
                 }).ToList();
            // An order with no rows returns an empty list.
            return result;
        }
    }
}
