/*
 * Works out an order's WIP balances per account pair. Vendor invoice item amounts on the order's
 * purchase orders are summed by WIP account and its COGS account. Customer invoice item amounts
 * are summed the same way. Both sets are folded into one dictionary through AddWIPBalance, with
 * vendor totals added and invoice totals negated.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        public async Task<Dictionary<int, EMWIPBalance>> GetOrderWIPBalanceAsync(int orderId, int excludeInvoiceId)
        {
            // Only accounts with a COGS account are kept, so Cogsaccount.Value in the grouping key
            // never reads a null.
            var rawResults = await _context.ProjectVendorInvoiceItemAccount
            .AsNoTracking()
            .Where(p =>
                p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId &&
                p.Account.Cogsaccount != null)
                .GroupBy(p => new { WIPAccountId = p.AccountId, COGSAccountId = p.Account.Cogsaccount.Value })
                .Select(g => new { g.Key.WIPAccountId, g.Key.COGSAccountId, Amount = g.Sum(x => x.Amount) })
                .ToListAsync();

            // Leaves out the excluded invoice and any line that has a credit attached.
            var rawResults2 = await _context.ProjectInvoiceItemAccount
            .AsNoTracking()
            .Where(p => p.Invoice.ProjectOrderId == orderId && p.InvoiceId != excludeInvoiceId && p.CreditId == null &&
                            p.Account.Cogsaccount != null)
                .GroupBy(p => new { WIPAccountId = p.AccountId, COGSAccountId = p.Account.Cogsaccount.Value })
                .Select(g => new { g.Key.WIPAccountId, g.Key.COGSAccountId, Amount = g.Sum(x => x.Amount) })
                .ToListAsync();

            Dictionary<int, EMWIPBalance> aux = new Dictionary<int, EMWIPBalance>();
            foreach (var item in rawResults)
            {
                AddWIPBalance(aux, item.COGSAccountId, item.WIPAccountId, item.Amount);
            }

            foreach (var item in rawResults2)
            {
                // Negated so invoiced amounts offset vendor costs: vendor 500 and invoiced 300 on
                // one pair pass +500 and -300.
                AddWIPBalance(aux, item.COGSAccountId, item.WIPAccountId, -item.Amount);
            }

            return aux;
        }
    }
}
