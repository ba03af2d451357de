/*
 * Computes a combined amount for each pair of a WIP account and its mapped COGS account on one
 * project order. Vendor invoice lines and customer invoice lines are each summed per pair, then
 * matched on the pair. Pairs with only vendor-side amounts are added with a COGS sum of zero. Each
 * amount is the WIP sum times the caller's factor plus the COGS sum, and nothing runs until the
 * final list is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Pairs with customer-invoice amounts but no vendor-invoice lines are not returned, since
        /// both halves of the result start from vendor-side groups.
        /// </summary>
        public async Task<List<EMProjectOrderItemAccount>> GetUnionWIPVsCOGsAmountHasFactorApply(int orderId, string userId, decimal factor) {
            // Lines whose account has no COGS mapping are skipped; the nullable cast with ?? 0
            // turns a null database SUM into 0.
            var wipvscogsTemp = context.ProjectVendorInvoiceItemAccount.Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId && p.Account.Cogsaccount != null )
                        .GroupBy(p => new {WipAccountId = p.AccountId, CogsAccountId = p.Account.Cogsaccount.Value})
                        .Select(gWip => new {
                            WipAccountId = gWip.Key.WipAccountId,
                            CogsAccountId = gWip.Key.CogsAccountId,
                            WipAmount = gWip.Sum(x => (decimal?)x.Amount) ?? 0
                        });

            // A line is joined to every account mapped to the line's account as its COGS account,
            // so if two WIP accounts share one COGS account, the line counts in both pairs.
            var custInvCogsTemp = from c in context.ProjectInvoiceItemAccount.Where(c => c.Invoice.ProjectOrderId == orderId)
                        join a in context.Accounts on (int?)c.AccountId equals a.Cogsaccount
                        group c by new {WipAccountId = a.AccountId, CogsAccountId = c.AccountId} into gCogs
                        select new {
                            WipAccountId = gCogs.Key.WipAccountId,
                            CogsAccountId = gCogs.Key.CogsAccountId,
                            CogsAmount = gCogs.Sum(x => (decimal?)x.Amount) ?? 0
                        };

            // The inner join keeps only pairs present on both sides.
            var wipvscogsJoinTemp = wipvscogsTemp.Join(custInvCogsTemp,
                            w => new {w.WipAccountId, w.CogsAccountId},
                            c => new {c.WipAccountId, c.CogsAccountId},
                            (w, c) => new {WipAccountId = w.WipAccountId, CogsAccountId = w.CogsAccountId, WipAmount = w.WipAmount, CogsAmount = c.CogsAmount}
                        );

            // Keeps only vendor-side pairs with no customer-invoice key, so these rows never share
            // a key with the joined rows and Union drops nothing.
            var wipvscogsDormantTemp = context.ProjectVendorInvoiceItemAccount.Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId && p.Account.Cogsaccount != null )
                        .GroupBy(p => new {WipAccountId = p.AccountId, CogsAccountId = p.Account.Cogsaccount.Value})
                        .Select(gWip => new {
                            WipAccountId = gWip.Key.WipAccountId,
                            CogsAccountId = gWip.Key.CogsAccountId,
                            WipAmount = gWip.Sum(x => (decimal?)x.Amount) ?? 0
                        })
                        .Where(w => !context.ProjectInvoiceItemAccount.Where(c => c.Invoice.ProjectOrderId == orderId)
                            .Join(context.Accounts,
                                c => (int?)c.AccountId,
                                a => a.Cogsaccount,
                                (c, a) => new {WipAccountId = a.AccountId, CogsAccountId = c.AccountId})
                            .Any(k => k.WipAccountId == w.WipAccountId && k.CogsAccountId == w.CogsAccountId));

            // Example: WIP sum 1000, factor 0.5 and COGS sum 200 give 700; an unmatched pair with
            // WIP sum 1000 gives 500.
            var unionWIPvsCOGs = await wipvscogsJoinTemp
                                .Union(wipvscogsDormantTemp.Select(w => new {WipAccountId = w.WipAccountId, CogsAccountId = w.CogsAccountId, WipAmount = w.WipAmount, CogsAmount = 0m}))
                                .Select(x => new EMProjectOrderItemAccount
                                {
                                    AccountID = x.WipAccountId,
                                    COGsAccountID = x.CogsAccountId,
                                    Amount = ( x.WipAmount*factor) + x.CogsAmount
                                })
                                .AsNoTracking()
                                .ToListAsync();

            return unionWIPvsCOGs;
        }
    }
}
