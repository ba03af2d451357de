/*
 * Deletes chosen order items with their option and account-link rows, and sums invoiced purchase
 * costs per account. The delete reads ids without tracking and builds stub entities that hold only
 * keys. It marks those stubs for removal, unlinks BOM items from the order by nulling their order
 * id, releases allocated inventory, then saves once. The cost sum joins invoice lines to accounts,
 * moves each line to its COGS account when that account is requested, and negates credits.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository
    {
        public async Task DeleteBomByOrderIdAsync(int orderId, HashSet<int>? itemIds)
        {
            // A null or empty item set means nothing to delete, so no query runs.
            if (itemIds == null || itemIds.Count == 0)
                return;

            // Gather related order item IDs
            var orderItemIds = await _context.ProjectOrderItems
                .AsNoTracking()
                .Where(i => itemIds.Contains(i.ProjectOrderLineItemId))
                .Select(i => i.ProjectOrderLineItemId)
                .ToListAsync();

            // Ids not found in the table are dropped; if none remain, no inventory release or save
            // happens.
            if (orderItemIds.Count == 0)
                return;

            var sifOptionIds = await _context.ProjectOrderItemsSifOptions
                .AsNoTracking()
                .Where(o => orderItemIds.Contains(o.ProjectOrderLineItemId))
                .Select(o => o.ProjectOrderItemSifOptionsId)
                .ToListAsync();

            var accountLinks = await _context.ProjectOrderItemAccount
                .AsNoTracking()
                .Where(a => a.ProjectOrderItemId.HasValue && orderItemIds.Contains(a.ProjectOrderItemId.Value))
                .Select(a => new { a.ProjectOrderItemAccountId, a.BomitemId })
                .ToListAsync();

            // Several account links can point at one BOM item; Distinct keeps each key attached
            // once, since EF Core rejects tracking two instances with the same key.
            var bomItemIds = accountLinks
                .Where(a => a.BomitemId.HasValue)
                .Select(a => a.BomitemId.Value)
                .Distinct()
                .ToList();

            // Key-only stubs let RemoveRange delete rows without loading them first.
            var orderItems = orderItemIds.Select(id => new ProjectOrderItems { ProjectOrderLineItemId = id }).ToList();
            var sifOptions = sifOptionIds.Select(id => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = id }).ToList();
            var accountsToRemove = accountLinks.Select(a => new ProjectOrderItemAccount { ProjectOrderItemAccountId = a.ProjectOrderItemAccountId }).ToList();

            // Attach matching BOM items and clear their ProjectOrderId
            var bomItems = new List<ProjectBomitems>();
            foreach (var bomId in bomItemIds)
            {
                var bom = new ProjectBomitems { BomitemId = bomId };
                _context.ProjectBomitems.Attach(bom);
                var entry = _context.Entry(bom);
                // Setting the value and flagging IsModified makes SaveChanges update only
                // ProjectOrderId on these BOM rows.
                entry.Property(x => x.ProjectOrderId).CurrentValue = null;
                entry.Property(x => x.ProjectOrderId).IsModified = true;
                bomItems.Add(bom);
            }

            // Remove BOM links (account items) and related rows
            if (sifOptions.Count > 0)
                _context.ProjectOrderItemsSifOptions.RemoveRange(sifOptions);
            if (accountsToRemove.Count > 0)
                _context.ProjectOrderItemAccount.RemoveRange(accountsToRemove);
            _context.ProjectOrderItems.RemoveRange(orderItems);

            // The inventory repository is built on this same context, before the single save
            // below.
            await new EMInventoryRepository(_context).ReleaseAllocatedInventoryAsnyc(orderId, orderItemIds.ToHashSet());
            await _context.SaveChangesAsync();

            // Detaching the stub BOM items stops the context from keeping entities whose other
            // properties were never loaded.
            foreach (var bom in bomItems)
            {
                _context.Entry(bom).State = EntityState.Detached;
            }
        }

        public async Task<Hashtable> GetCOG(int orderId, List<EMAccount> cogAccounts)
        {
            var cogAccountIDs = cogAccounts.Select(c => c.ID).ToList();

            // Invoiced purchase lines of the order with their accounts
            var invoiceLines = await _context.PoinvoiceItems
                .AsNoTracking()
                .Where(pi => pi.PurchaseOrder.ProjectOrderId == orderId && pi.AccountId.HasValue)
                .Join(_context.Accounts,
                    pi => pi.AccountId.Value,
                    a => a.AccountId,
                    (pi, a) => new
                    {
                        a.AccountId,
                        a.Cogsaccount,
                        pi.TotalCost,
                        IsCredit = pi.VendorInvoice != null && pi.VendorInvoice.IsCredit
                    })
                .ToListAsync();

            // Example: a line on account 10 with COGS account 50 counts under 50 when 50 is
            // requested; otherwise it stays under 10 and is kept only if 10 is requested.
            var costs = invoiceLines
                .Select(l => new
                {
                    AccountID = l.Cogsaccount.HasValue && cogAccountIDs.Contains(l.Cogsaccount.Value) ? l.Cogsaccount.Value : l.AccountId,
                    Price = l.IsCredit ? -(l.TotalCost ?? 0m) : (l.TotalCost ?? 0m)
                })
                .Where(c => cogAccountIDs.Contains(c.AccountID));

            // Sum the cost per account
            var totals = new Hashtable();
            foreach (var cost in costs)
            {
                // Values are boxed decimals, so the cast must be to decimal; requested accounts
                // with no lines get no key.
                if (totals.ContainsKey(cost.AccountID))
                {
                    var current = (decimal)totals[cost.AccountID];
                    totals[cost.AccountID] = current + cost.Price;
                }
                else
                {
                    totals.Add(cost.AccountID, cost.Price);
                }
            }

            // Keys are account ids and values are decimal totals, negative when credits outweigh
            // costs.
            return totals;
        }
    }
}
