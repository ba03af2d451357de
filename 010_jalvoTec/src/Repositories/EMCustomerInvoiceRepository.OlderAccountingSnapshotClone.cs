/*
 * Copies each item account of an order one at a time, running every step in sequence before moving
 * to the next, and returns the copies in the same order as the originals.
 */
using Azure;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        private async Task<List<EMProjectOrderItemAccount>> CloneAccountingSnapshotForOrderAsync(int orderId, int userId)
        {
            var originalAccounts = await GetOrderItemAccountsForOrder(orderId);
            // Capacity matches the source count because exactly one clone is added per original;
            // an order with no accounts yields an empty list.
            var clonedAccounts = new List<EMProjectOrderItemAccount>(originalAccounts.Count);

            foreach (var originalAccount in originalAccounts)
            {
                var clonedAccount = await CloneProjectOrderAccountingRecord(originalAccount, userId);

                // This call and the two after it use the clone's Recordid, so they can only run
                // once the clone call has returned it.
                await ClearResourcesAssignedToOrderItemAccount(clonedAccount.Recordid, userId);
                // This is the only call that takes the original's Recordid as well as the clone's.
                await UpdateEmployeeTimeEntriesProjectOrderItemAccountId(
                    originalAccount.Recordid,
                    clonedAccount.Recordid,
                    userId
                );
                await ClearModelSalesQuotesAssignedToOrderItemAccount(clonedAccount.Recordid, userId);

                clonedAccounts.Add(clonedAccount);
            }

            return clonedAccounts;
        }
    
    }
}
