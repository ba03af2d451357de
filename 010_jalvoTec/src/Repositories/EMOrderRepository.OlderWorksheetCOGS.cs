/*
 * Totals an order worksheet's purchase-order line costs per COGS account and returns them as a
 * dictionary keyed by account ID. Two queries load the lines and the COGS account IDs, then
 * grouping and summing happen in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;




namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {


        public async Task<Dictionary<int, decimal>> FetchCOGSByAccountAsync(int orderId)
        {
            // Only the four columns used below are loaded, for lines whose worksheet ID matches
            // orderId.
            var rows = await context.POTblLines
                                .Where(l => l.POTblLOrderWorksheetID == orderId)
                                .Select(l => new
                                {
                                    l.AccountId,
                                    l.Cogsaccount,
                                    l.TotalCost,
                                    l.IsCredit
                                })
                                .ToListAsync().ConfigureAwait(false);

            // accounts whose own ID is in tblCOGSAccount
            var cogAccountIDs = await context.TblCogsaccounts
                                     .Select(c => c.CogsaccountId)
                                     .ToListAsync().ConfigureAwait(false);

            // A line counts under its own account if that is a COGS account, else under
            // Cogsaccount (0 if null). Credits always subtract: a credit of 50 or -50 gives -50.
            // Null cost counts as 0. Lines whose chosen ID is not a COGS account are dropped.
            var grouped = rows
    .Select(r => new
    {
        AccountID = cogAccountIDs.Contains(r.AccountId)
                    ? r.AccountId
                    : r.Cogsaccount ?? 0,
        Amount = r.IsCredit
                    ? -Math.Abs(r.TotalCost ?? 0m)
                    : (r.TotalCost ?? 0m)
    })
    .Where(x => cogAccountIDs.Contains(x.AccountID))   // only real COGS accounts
    .GroupBy(x => x.AccountID)
    .ToDictionary(g => g.Key, g => g.Sum(x => x.Amount));

            // The dictionary is empty when no line maps to a COGS account.
            return grouped;
        }
    }

}
