/*
 * Builds the order item and account posting rows of a customer order from its quote, and answers
 * accounting questions about an order: WIP balances grouped by COGS account, unbilled cost, and
 * whether its purchase orders and its sale are fully invoiced. ProcessOrderAsync and
 * ProcessOrderByPhase open the disposable from SummarizeOrderItemHistory and run a branch chosen
 * by the quote's ItemView ("A", "M" or "H"). Both end in SaveOrderTAndMAsync, which saves, totals
 * booking credit on the order entry and reloads the order. Order items come from CreateOrderItem,
 * which adds them to the context and also appends them to order.Pitem, so later steps in the same
 * run find them there. Account rows are shaped by MapOrderItemAccount and the small row builders
 * after it, while the EMOrderProcessingLookups extensions do the tax, currency, inventory, account
 * and stored procedure reads on the same EMDataContext, whose change tracker holds every pending
 * row until a save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using jalvoTec.BusinessObjects;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Get all the balances at once for records changed by vendor invoices items, ACP invoice items and invoice items.
        /// </summary>
        /// <param name="orderId">order ID</param>
        /// <param name="excludeInvoiceId">Exclude changes from an items invoice ID</param>
        /// <returns>Dictionaries with COGS account ID as keys.</returns>
        public async Task<Dictionary<int, EMWIPBalance>> GetWIPBalancesByCOGSAccountAsync(int orderId, int excludeInvoiceId)
        {
            // Keyed by COGS account ID. Each value holds the WIP account of the first row seen for
            // that key and the running total of all three queries below, so one key can collect
            // amounts from vendor invoices, project invoices and invoice items alike.
            Dictionary<int, EMWIPBalance> wipBalancesByCOGSAccounts = new Dictionary<int, EMWIPBalance>();
            // Vendor invoice account rows of this order's purchase orders that have been sent to
            // accounting (SendToAccounting == 1) and are posted to an "OtherCurrentAsset" account.
            // The projection keeps only the amount, the posted account and its COGS account.
            // AsNoTracking keeps these read-only rows out of the change tracker.
            List<EMVendorInvoiceAccountPosting> vendorInvoiceItems = await _context.ProjectVendorInvoiceItemAccount
                .AsNoTracking()
                .Where(p => p.POInvoice.SendToAccounting == 1 &&
                            p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId &&
                            p.Account.AccountType == "OtherCurrentAsset")
                .Select(p => new EMVendorInvoiceAccountPosting
                {
                    Amount = p.Amount,
                    Account = new EMAccount { ID = p.Account.AccountId, COGSAccountID = p.Account.Cogsaccount }
                })
                .ToListAsync();

            // Vendor amounts are added as stored, so the sign of each amount decides whether it
            // raises or lowers the balance.
            foreach (EMVendorInvoiceAccountPosting item in vendorInvoiceItems)
            {
                AddWIPBalance(wipBalancesByCOGSAccounts, (int)item.Account.COGSAccountID, item.Account.ID, item.Amount);
            }

            // Project invoice account rows from the order's "Partial" invoices whose account
            // points to a COGS account. The null check on Cogsaccount is what lets the loop below
            // cast COGSAccountID to int.
            List<EMProjectInvoiceItemAccount> installationItems = await _context.ProjectInvoiceItemAccount
                .AsNoTracking()
                .Where(p => p.Invoice.ProjectOrderId == orderId &&
                            p.Invoice.PaymentType == "Partial" &&
                            p.Account.Cogsaccount != null)
                .Select(p => new EMProjectInvoiceItemAccount
                {
                    Amount = p.Amount,
                    Account = new EMAccount { ID = p.Account.AccountId, COGSAccountID = p.Account.Cogsaccount }
                })
                .ToListAsync();

            // These rows are added with the same sign as the vendor rows, so a credit must already
            // be stored as a negative amount to reduce a balance.
            foreach (EMProjectInvoiceItemAccount item in installationItems)
            {
                AddWIPBalance(wipBalancesByCOGSAccounts, (int)item.Account.COGSAccountID, item.Account.ID, item.Amount);
            }

            // Invoice items of the order whose payment record is "Partial", leaving out the items
            // of excludeInvoiceId so a caller can get the balances as they stand without that
            // invoice. Here the WIP account passed on is the account's Parent rather than the
            // account itself, and the (int) cast on Parent assumes it is set.
            List<EMInvoiceItem> invoiceItems = await _context.InvoiceItem
                .AsNoTracking()
                .Where(p => p.Invoice.ProjectOrderId == orderId &&
                            p.Invoice.ProjectPayments.PaymentType == "Partial" &&
                            p.InvoiceId != excludeInvoiceId &&
                            p.Account.Cogsaccount != null)
                .Select(p => new EMInvoiceItem
                {
                    Amount = p.Amount,
                    Account = new EMAccount { ID = (int)p.Account.Parent, COGSAccountID = p.Account.Cogsaccount }
                })
                .ToListAsync();

            // Example: vendor rows of 100 and 50 on WIP 12 with COGS 500, then an invoice item of
            // -30 whose parent is 14 on COGS 500, give {500: WIP 12, 120}. WIP 14 is dropped
            // because 500 already had an entry.
            foreach (EMInvoiceItem item in invoiceItems)
            {
                AddWIPBalance(wipBalancesByCOGSAccounts, (int)item.Account.COGSAccountID, item.Account.ID, item.Amount);
            }

            // An order with no matching rows yields an empty dictionary, not null.
            return wipBalancesByCOGSAccounts;
        }

        /// <summary>
        /// Adds amount to the balance of cogsAccountId, or starts one. An existing entry is
        /// replaced by a new EMWIPBalance holding the summed amount instead of being changed in
        /// place. Its WIPAccount is carried over, so wipAccountId only matters on the first call
        /// for a key.
        /// </summary>
        private static void AddWIPBalance(Dictionary<int, EMWIPBalance> balances, int cogsAccountId, int wipAccountId, decimal amount)
        {
            if (balances.TryGetValue(cogsAccountId, out EMWIPBalance existing))
            {
                // Example: an entry {WIP 12, 150} and a call with amount -30 and WIP 14 leaves
                // {WIP 12, 120}.
                balances[cogsAccountId] = new EMWIPBalance
                {
                    WIPAccount = existing.WIPAccount,
                    Amount = existing.Amount + amount
                };
            }
            else
            {
                balances[cogsAccountId] = new EMWIPBalance { WIPAccount = wipAccountId, Amount = amount };
            }
        }

        /// <summary>
        /// Determine if WIP postings exist for an order.
        /// </summary>
        /// <param name="orderId">Order ID</param>
        /// <returns>True if any WIP postings exist.</returns>
        public async Task<bool> OrderHasWIPPostingsAsync(int orderId)
        {
            // Same filter as the first query of GetWIPBalancesByCOGSAccountAsync, so this is true
            // exactly when that query would return at least one row. AnyAsync lets the database
            // stop at the first match instead of loading rows.
            return await _context.ProjectVendorInvoiceItemAccount
                        .AsNoTracking()
                        .AnyAsync(p => p.POInvoice.SendToAccounting == 1 && 
                                  p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId && 
                                  p.Account.AccountType == "OtherCurrentAsset");
        }

        /// <summary>
        /// Unbilled cost is the actual cost recorded on the order's status rows minus the cost
        /// already invoiced by vendors and sent to accounting. Example: status costs of 400 and 600
        /// with invoiced item costs of 250 and 450 give 1000 - 700 = 300. The result is negative
        /// when invoiced cost exceeds recorded cost.
        /// </summary>
        public async Task<decimal> GetUnbilledCostAsync(int orderId)
        {
            // SelectMany pairs each vendor invoice with each of its items, so the filter can test
            // the invoice while summing the item cost. Rows with a null TotalCost are filtered
            // out, and the ?? 0.0M turns the null sum of an empty set into zero.
            decimal savedInvoicedCost = await _context.Poinvoices
                .AsNoTracking()
                .SelectMany(pi => pi.InvoiceItems, (pi, poi) => new { Invoice = pi, Item = poi })
                .Where(o => o.Invoice.ProjectPurchaseOrder.ProjectOrderId == orderId && 
                       o.Invoice.SendToAccounting == 1 && 
                       ((decimal?)o.Item.TotalCost).HasValue)
                .Select(o => (decimal?)o.Item.TotalCost)
                .SumAsync() ?? 0.0M;

            // Status rows are tied to the order through ProjectOrderAvailableStatuses. Null
            // ActualCost values are excluded, and an empty sum becomes zero as above.
            decimal impliedInvoicedCost = await _context.ProjectStatus
                .AsNoTracking()
                .Where(ps => ps.ProjectOrderAvailableStatuses.ProjectOrderId == orderId &&
                             ((decimal?)ps.ActualCost).HasValue)
                .Select(ps => (decimal?)ps.ActualCost)
                .SumAsync() ?? 0.0M;

            return impliedInvoicedCost - savedInvoicedCost;
        }

        /// <summary>
        /// Totals vendor invoice item cost per account for the COGS accounts that the order's
        /// product types map to in its division. The steps run in order: find the division, collect
        /// the distinct product types on the order's undeleted purchase orders, find the COGS
        /// accounts those types map to in the "Product Types" drop-down list, then read the invoice
        /// items posted to those accounts. Values in the returned Hashtable are boxed decimals
        /// keyed by AccountId.
        /// </summary>
        public System.Collections.Hashtable GetActualCostAccountPostings(int ProjectOrderID)
        {
            // Single throws when no order matches or more than one does, so this method needs a
            // valid order ID. A project with no division gives null, which the division filter
            // below then compares against.
            int? corporateDivisionID = _context.ProjectOrderEntry
                .Include(o => o.Project)
                .Where(o => o.ProjectOrderId == ProjectOrderID)
                .Select(o => o.Project.CorporateDivisionId)
                .Single();

            // Only purchase orders not flagged Deleted contribute product types, and Distinct
            // keeps the list short for the Contains test that follows.
            List<string> productTypes = _context.ProjectPurchaseOrderItems
                .Include(poi => poi.PurchaseOrder)
                .Where(poi => poi.PurchaseOrder.ProjectOrderId == ProjectOrderID && 
                              poi.PurchaseOrder.Deleted == 0)
                .Select(poi => poi.ProductType)     // ProductType is a string!
                .Distinct()
                .ToList();

            // productTypes is a local list, so Contains becomes an IN test on the drop-down item
            // text. A type listed in several divisions is narrowed to the order's division by the
            // third Where.
            List<int?> cogsAccountIDs = _context.DropDownListItems
                .Include(ddli => ddli.ParentList)
                .Include(ddli => ddli.CorporateDivisionDropDown)
                .Where(ddli => ddli.ParentList.DropDownListText == "Product Types")
                .Where(ddli => productTypes.Contains(ddli.DropDownListItemText))
                .Where(ddli => ddli.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionID)
                .Select(ddli => ddli.CorporateDivisionDropDown.CogsaccountId)
                .Distinct()
                .ToList();

            // Unlike the product types step, this reads invoice items of all the order's purchase
            // orders, deleted or not, and keeps those posted to one of the found COGS accounts. An
            // empty account list yields no rows and an empty Hashtable.
            List<PoinvoiceItems> poinvoiceItems = _context.PoinvoiceItems
                .Include(po => po.PurchaseOrder)
                .Where(p => p.PurchaseOrder.ProjectOrderId == ProjectOrderID)
                .Where(inv => cogsAccountIDs.Contains(inv.AccountId))
                .ToList();

            Hashtable accountPostings = new Hashtable();

            // Example: items of 80 and null on account 310 and 20 on account 311 give {310: 80,
            // 311: 20}, because a null TotalCost counts as zero.
            foreach(PoinvoiceItems poinvoiceItem in poinvoiceItems)
            {

                if (accountPostings.ContainsKey(poinvoiceItem.AccountId))
                {
                    // Every value was stored as a decimal by one of these two branches, so the
                    // unboxing cast holds.
                    decimal existingAmount = (decimal)accountPostings[poinvoiceItem.AccountId];
                    accountPostings[poinvoiceItem.AccountId] = existingAmount + (poinvoiceItem.TotalCost ?? 0);
                }
                else
                {
                    accountPostings.Add(poinvoiceItem.AccountId, poinvoiceItem.TotalCost ?? 0);
                }
            }

            return accountPostings;
        }

        /// <summary>
        /// Synchronous balance by COGS account with different rules from
        /// GetWIPBalancesByCOGSAccountAsync. It takes all vendor invoice account rows of the order
        /// whose account has a COGS account, whether sent to accounting or not and of any account
        /// type, and it subtracts project invoice account rows instead of adding them. Keys are
        /// int? COGS IDs boxed as object. The filters keep them non-null, and a boxed int? with a
        /// value boxes as a plain int, so callers can look entries up with an int.
        /// </summary>
        public System.Collections.Hashtable GetCurrentWIPBalancesByCOGSAccount(int ProjectOrderID)
        {
            Hashtable accountPostings = new Hashtable();

            /*
             * Pull together all the vendor invoice items to get a a collection of POInvoice amounts
             * by account ID.
             */

            var vendorInvoiceItems = _context.ProjectVendorInvoiceItemAccount
                .Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == ProjectOrderID)
                .Where(p => p.Account.Cogsaccount != null)
                .Select(p => new jalvoTec.BusinessObjects.EMVendorInvoiceAccountPosting
                {
                    Amount = p.Amount,
                    Account = new jalvoTec.BusinessObjects.EMAccount
                    {
                        ID = p.Account.AccountId,
                        COGSAccountID = p.Account.Cogsaccount
                    },
                })
                .ToList();

            /*
             * Now pull together the invoice items from customer invoices that do not use the
             * sales account (eg. fee credits, backorders, installation services,
             * handling charges, and freight costs) into a collection of amounts
             * by account ID.
             */

            var projectInvoiceItems = _context.ProjectInvoiceItemAccount
                .Where(p => p.Invoice.ProjectOrderId == ProjectOrderID)
                .Where(p => p.Account.Cogsaccount != null)
                .Select(p => new jalvoTec.BusinessObjects.EMProjectInvoiceItemAccount
                {
                    Amount = p.Amount,
                    Account = new jalvoTec.BusinessObjects.EMAccount
                    {
                        ID = p.Account.AccountId,
                        COGSAccountID = p.Account.Cogsaccount
                    },
                })
                .ToList();

            /*
             * Step through the vendor invoice items and remove matching customer invoice amounts.
             * At the end of this exercise we will have "balance" by account for the WIP accounts.
             */

            foreach (jalvoTec.BusinessObjects.EMVendorInvoiceAccountPosting invoiceAccount in vendorInvoiceItems)
            {
                // The key read here is never null because of the Cogsaccount filter on the vendor
                // query.
                int? cogsAccountID = invoiceAccount.Account.COGSAccountID;

                if (accountPostings.ContainsKey(cogsAccountID))
                {
                    // Writing the changed balance back after the cast keeps the update even if
                    // EMWIPBalance is a value type, for which the cast would yield a copy.
                    EMWIPBalance wipBalance = (EMWIPBalance)accountPostings[cogsAccountID];
                    wipBalance.Amount += invoiceAccount.Amount;
                    accountPostings[cogsAccountID] = wipBalance;
                }
                else
                {
                    // The first vendor row for a COGS account decides which WIP account the
                    // balance is reported under.
                    accountPostings.Add(cogsAccountID, new EMWIPBalance
                    {
                        WIPAccount = invoiceAccount.Account.ID,
                        Amount = invoiceAccount.Amount
                    });
                }
            }

            // Customer amounts are applied after all vendor amounts, so they are subtracted from
            // complete vendor totals whatever order the rows arrive in.
            foreach (jalvoTec.BusinessObjects.EMProjectInvoiceItemAccount invoiceAccount in projectInvoiceItems)
            {
                int? cogsAccountID = invoiceAccount.Account.COGSAccountID;

                if (accountPostings.ContainsKey(cogsAccountID))
                {
                    EMWIPBalance wipBalance = (EMWIPBalance)accountPostings[cogsAccountID];
                    wipBalance.Amount -= invoiceAccount.Amount;
                    accountPostings[cogsAccountID] = wipBalance;
                }
                else
                {
                    // A customer row on a COGS account with no vendor rows opens a negative
                    // balance under the customer row's account. Example: vendor 200 and customer
                    // 50 on COGS 7 give 150, while a lone customer row of 80 on COGS 9 gives -80.
                    accountPostings.Add(cogsAccountID, new EMWIPBalance
                    {
                        WIPAccount = invoiceAccount.Account.ID,
                        Amount = (decimal) -1.00 * invoiceAccount.Amount
                    });
                }
            }

            return accountPostings;
        }

        /// <summary>
        /// True when every ordered item on the order's external purchase orders has been invoiced
        /// in full. Ordered items come from purchase orders that are not deleted, not from vendors
        /// with internal POs, and not revised (RevisedPonumber null). Invoiced rows are all vendor
        /// invoice items of the order. An order with no qualifying items returns true.
        /// </summary>
        public async Task<bool> AllPurchaseOrdersAreCompleteAsync(int orderId, List<PoinvoiceItems> newItems)
        {
            List<EMVendorPurchaseOrderItem> orderedItems = await _context.ProjectPurchaseOrderItems
                .Where(poi => poi.PurchaseOrder.ProjectOrderId == orderId && poi.PurchaseOrder.Deleted == 0 
                     && poi.PurchaseOrder.Vendor.PosAreInternal == 0 && poi.PurchaseOrder.RevisedPonumber == null)
                .Select(poi => new EMVendorPurchaseOrderItem
                {
                    ID = poi.ProjectPoitemId,
                    Quantity = Convert.ToDecimal(poi.Qty)
                })
                .ToListAsync();

            List<EMVendorInvoiceItem> invoicedItems = await _context.PoinvoiceItems
                .Where(poi => poi.PurchaseOrder.ProjectOrderId == orderId)
                .Select(p => new EMVendorInvoiceItem
                {
                    Quantity = p.InvoiceQty,
                    POItem = new EMVendorPurchaseOrderItem { ID = p.ProjectPoitemId }
                })
                .ToListAsync();

            foreach (EMVendorPurchaseOrderItem poItem in orderedItems)
            {
                // Each ordered item scans the whole in-memory invoice list, so the work grows with
                // ordered items times invoice rows.
                List<EMVendorInvoiceItem> invoicedItemsForPO = invoicedItems.Where(poi => poi.POItem.ID == poItem.ID).ToList();

                // An ordered item with no invoice rows at all ends the check at once with false.
                if (invoicedItemsForPO == null || invoicedItemsForPO.Count() == 0)
                    return false;

                // Quantities may differ by less than 0.005. Example: ordered 10 and invoiced 4 + 6
                // passes, while invoiced 4 + 5.99 differs by 0.01 and returns false.
                if (Math.Abs(invoicedItemsForPO.Sum(inv => inv.Quantity) - poItem.Quantity) >= 0.005M)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Same test as AllPurchaseOrdersAreCompleteAsync, run synchronously and with a wider
        /// tolerance of 0.05. The two can therefore disagree: ordered 10 with 9.96 invoiced counts
        /// as complete here and as incomplete there.
        /// </summary>
        public bool AllPurchaseOrdersAreComplete(int ProjectOrderID)
        {
            List<EMVendorPurchaseOrderItem> orderedItems = _context.ProjectPurchaseOrderItems
                .Where(poi => poi.PurchaseOrder.ProjectOrderId == ProjectOrderID && poi.PurchaseOrder.Deleted == 0
                     && poi.PurchaseOrder.Vendor.PosAreInternal == 0 && poi.PurchaseOrder.RevisedPonumber == null)
                .Select(poi => new EMVendorPurchaseOrderItem
                {
                    ID = poi.ProjectPoitemId,
                    Quantity = Convert.ToDecimal(poi.Qty)
                })
                .ToList();

            List<EMVendorInvoiceItem> invoicedItems = _context.PoinvoiceItems
                .Where(poi => poi.PurchaseOrder.ProjectOrderId == ProjectOrderID)
                .Select(p => new EMVendorInvoiceItem
                {
                    Quantity = p.InvoiceQty,
                    POItem = new EMVendorPurchaseOrderItem { ID = p.ProjectPoitemId }
                })
                .ToList();

            foreach (EMVendorPurchaseOrderItem poItem in orderedItems)
            {
                List<EMVendorInvoiceItem> invoicedItemsForPO = invoicedItems.Where(poi => poi.POItem.ID == poItem.ID).ToList();

                if (invoicedItemsForPO == null || invoicedItemsForPO.Count() == 0)
                    return false;

                if (Math.Abs(invoicedItemsForPO.Sum(inv => inv.Quantity) - poItem.Quantity) >= 0.05M)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Counts the order's payment records of type "Final", which is 0 when there are none.
        /// </summary>
        public int GetFinalCustomerInvoiceCount(int OrderID)
        {

            int invoiceCount = _context.ProjectPayments
                .Where(p => p.ProjectOrderId == OrderID)
                .Where(p => p.PaymentType == "Final")
                .Count();

            return invoiceCount;
        }

        /// <summary>
        /// Sums LineTotal over the order's items in the database. With no items, or only null
        /// totals, the sum is null and the method returns 0.00.
        /// </summary>
        public decimal GetTotalEstimatedSale(int ProjectOrderID)
        {
            var lineTotalSale = _context.ProjectOrderItems
                .Where(o => o.ProjectOrderId == ProjectOrderID)
                .Select(o => o.LineTotal)
                .Sum();

            return lineTotalSale ?? 0.00M;
        }

        /// <summary>
        /// Determine if an order is fully invoiced. Amounts do not have to match exactly
        /// to the penny, but need to be within 5 cents.
        /// </summary>
        /// <param name="orderId">order ID to test</param>
        /// <returns>True if order is invoiced</returns>
        public async Task<bool> CheckIfFullyInvoiced(int orderId)
        {
            // Loads the quantity and unit price of every invoice item on the order; the products
            // are summed in memory below.
            var lineTotalInvoice = await _context.InvoiceItem
                .Include(i => i.Invoice)
                .Where(i => i.Invoice.ProjectOrderId == orderId)
                .Select(i => new { i.Quantity, i.UnitPrice })
                .ToArrayAsync();

            // The estimate comes from the order's own item line totals, read synchronously on the
            // same context once the invoice query has finished.
            decimal lineTotalSale = GetTotalEstimatedSale(orderId);

            decimal lineTotalActual = 0.00M;

            // Example: items of 3 × 100.00 and 1 × 699.97 give 999.97.
            for (int i = 0; i < lineTotalInvoice.Length; i++)
            {
                lineTotalActual += lineTotalInvoice[i].UnitPrice * lineTotalInvoice[i].Quantity;
            }

            // A zero estimate returns false even when nothing has been invoiced, so an order
            // without priced items never counts as fully invoiced.
            if (lineTotalSale != 0)
            {

                decimal variance = lineTotalActual - lineTotalSale;

                // The variance must be strictly under 0.05. Example: an estimate of 1000.00 with
                // 999.97 invoiced gives -0.03 and true, while 999.95 invoiced gives exactly -0.05
                // and false.
                if (Math.Abs(variance) < 0.05M)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        public async Task<EMOrder> ProcessOrderAsync(EMOrder order, EMQuote quote,
            EMProject project, bool canadian, bool pool, string taxCode,
            bool removeZero = false, bool delete = false, string inventoryMethod = null)
        {
            // The disposable from SummarizeProcessingAsync is opened before any item is built and
            // disposed after ProcessOrderItemsAsync returns or throws. Whether it is labeled
            // "Reprocessed" depends on delete and on whether items already exist.
            using (await SummarizeProcessingAsync(order.ID, quote, delete))
            {
                return await ProcessOrderItemsAsync(order, quote, project, canadian, pool, taxCode, removeZero, delete, inventoryMethod);
            }
        }

        public async Task<EMOrder> ProcessOrderByPhase(EMOrder order, EMQuote quote,
            EMProject project, bool canadian, string taxCode, string inventoryMethod = null)
        {
            // Passes true for replacesItems, so any order that already has items is labeled
            // "Reprocessed" here, even though ProcessOrderPhasesAsync removes no items itself.
            using (await SummarizeProcessingAsync(order.ID, quote, true))
            {
                return await ProcessOrderPhasesAsync(order, quote, project, canadian, taxCode, inventoryMethod);
            }
        }

        private async Task<IDisposable> SummarizeProcessingAsync(int orderId, EMQuote quote, bool replacesItems)
        {
            // The && short-circuits, so the database is asked about existing items only when
            // replacesItems is true; otherwise the label is "Processed".
            var replaces = replacesItems && await _context.ProjectOrderItems.AnyAsync(i => i.ProjectOrderId == orderId);
            // quote?.Name?.Trim() lets a missing quote or quote name reach
            // SummarizeOrderItemHistory as null instead of throwing.
            return _context.SummarizeOrderItemHistory(orderId, replaces ? "Reprocessed" : "Processed", "Quote", quote?.Name?.Trim());
        }

        private async Task<EMOrder> ProcessOrderItemsAsync(EMOrder order, EMQuote quote, EMProject project, bool canadian,
            bool pool, string taxCode, bool removeZero, bool delete, string inventoryMethod)
        {
            /*
             * This method handles the order all in one piece.
             */
            if (order != null)
            {
                // A null order skips all building, and SaveOrderTAndMAsync then returns null. The
                // project is only needed as the ParentProject of the returned order, so it is
                // fetched when the caller did not supply it.
                if (project == null)
                {
                    project = await FindProjectAsync(order.ProjectID);
                }

                /*
                 * Very pre-emptively delete all items and accounting in the order that we are processing!
                 */
                if (delete)
                {

                    /* 
                     * Deleting by project order ID is easy, but because the ProjectOrderItems
                     * don't have the project order ID set, we need to delete them individually.
                     */
                    IQueryable<ProjectOrderItems> orderItems = _context.ProjectOrderItems.Where(o => o.ProjectOrderId == order.ID);
                    // Enumerating the query loads the order's items. Each item's account rows and
                    // the item itself are marked for removal and are deleted at the next save. The
                    // fee account removal after the loop uses the same query as a subquery, and
                    // because nothing has been saved yet the database still finds those items.
                    foreach (ProjectOrderItems item in orderItems)
                    {
                        _context.ProjectOrderItemAccount.RemoveRange(_context.ProjectOrderItemAccount.Where(o => o.ProjectOrderItemId == item.ProjectOrderLineItemId));
                        _context.ProjectOrderItems.Remove(item);
                    }

                    // delete fee account items as well.
                    _context.FeeAccount.RemoveRange(_context.FeeAccount.Where(o => orderItems.Any(i => i.ProjectOrderLineItemId == o.ProjectOrderItemId)));
                }

                // Nothing in this method assigns itemAccount, so rows built here get AccountId 0
                // from MapOrderItemAccount, and CreateClassItemAccount returns its quote row
                // unchanged.
                EMAccount itemAccount = null;

                EMCanadianTaxProfile cadTax = null;
                EMCanadianTax cadCode = null;
                // Canadian tax data is read only for Canadian orders. For other orders both values
                // stay null, CreateCanadianTaxItemAccount returns null, and the GST/PST account
                // IDs stay empty.
                if (canadian)
                {
                    cadTax = await _context.LookupCANTaxProfile(order.ID);
                    cadCode = await _context.LookupCANTaxes(order.ID);
                }

                // An inventory method supplied by the caller takes precedence over the one stored
                // for the order's division.
                string inventory = inventoryMethod ?? await _context.LookupInventoryMethod(order.ID);

                // quote must not be null here, since ItemView is read without a check. An ItemView
                // other than "A", "M" or "H" builds nothing, and the order is saved as it is.
                switch (quote.ItemView)
                {
                    // "A": one order item per quote phase, named by the phase's trimmed
                    // Description, with one account row for each BOM item that GetQuoteItems finds
                    // under the phase's Name. A quote without phases builds nothing.
                    case "A":
                        /* 
                         * we are saving all items broken out in the database for this view.
                         */
                        foreach (ProjectPhases projectPhase in quote.Phases ?? Array.Empty<ProjectPhases>())
                        {
                            var phaseOrderItem = _context.CreateOrderItem(order, projectPhase.Description.Trim(), pool, canadian, cadTax);

                            foreach (EMPart partItem in await _context.GetQuoteItems(quote.ID, projectPhase.Name, null, null))
                            {
                                // With removeZero, a part whose extended end-customer price is
                                // zero is left out unless it is a set or has a vendor. Example: a
                                // zero-priced part with VendorID 0 that is not a set is skipped,
                                // while the same part with VendorID 5 is kept.
                                if (removeZero && partItem.EndCustomerPriceExt == 0)
                                {
                                    // Sets and Vendors can be zero. That's OK. 
                                    if (!partItem.IsSet && partItem.VendorID == 0)
                                    {
                                        continue;
                                    }
                                }

                                phaseOrderItem.AddOrderItemAccount(MapOrderItemAccount(partItem, phaseOrderItem, order.ID, pool, canadian, cadTax, itemAccount, taxCode));
                            }

                            // Saving per phase stores each phase's item and rows before the next
                            // phase's items are read.
                            await _context.SaveChangesAsync();
                        }
                        break;
                    // "M": one order item per parent phase, holding one account row for each group
                    // of BOM items that share the same part, parent phase name and unit price.
                    // Staged quote parts are read into memory first (see the comment below) and
                    // are then joined to the quote's BOM item links in memory.
                    case "M":
                        /*
                         * Group by phase, but consolidate like items. This groups by part and price.
                         * Item retail prices do not group solely by part number. In this case they record a separate
                         * account posting (and these are common).
                         */

                        /* START OF GOOFY CODE!!! --> Apparently, there's goofy linq normalization issues that prevent us from running this off
                           of the quote itself and require us to query AFTER getting a bunch of the parent items. */
                        List<EMPart> quoteParts = (await _context.QuotePartStaging.Where(q => q.QuoteID == quote.ID).ToListAsync())
                            .Select(q => new EMPart
                            {
                                ID = q.ID,
                                ExtendedCost = q.ExtendedCost ?? 0,
                                CostPriceExt = q.CostPriceExt ?? 0.00M,
                                Cost = q.Cost ?? 0.00M,
                                CostPrice = q.CostPrice ?? 0.00M,
                                PhaseName = q.Phase,
                                PhaseID = q.PhaseID,
                                ProductDesc = q.ProductDesc,
                                VendorDesc = q.VendorDesc,
                                SalesPartNum = q.SalesPartNum,
                                AccountID = q.AccountID,
                                CategoryID = q.CategoryID,
                                InventoryMethod = q.InventoryMethod,
                                ExtendedSell = q.ExtendedSell ?? 0,
                                UnroundedExtendedSell = q.UnroundedExtendedSell ?? 0,
                                Quantity = q.Quantity ?? 0,
                                Shippable = q.Shippable ?? false,
                                Taxable = q.Taxable ?? false,
                                Line = q.Line,
                                Name = q.Name,
                                Number = q.Number,
                                VendorItemID = q.VendorItemID,
                                VendorPartNum = q.VendorPartNum,
                                Supplied = q.Supplied,
                                VendorID = q.VendorID ?? 0,
                                OptionID = q.OptionID ?? 0,
                                IsSet = q.IsSet ?? false,
                                ItemType = q.ItemType,
                                TaxRate = q.TaxRate ?? 0,
                                EndCustomerPrice = q.EndCustomerPrice ?? 0,
                                PublishedPrice = q.PublishedPrice ?? 0,
                                ClassID = q.ClassID ?? 0,
                                ApplyMarkup = q.ApplyMarkup ?? false,
                                AddedOption = q.AddedOption ?? false,
                                OptionOrdered = q.OptionOrdered ?? false,
                                GroupBy = q.GroupBy,
                                GSTTax = q.GSTTax,
                                GSTTaxRate = (double?)q.GSTTaxRate,
                                PSTTax = q.PSTTax,
                                PSTTaxRate = (double?)q.PSTTaxRate
                            })
                            .ToList();

                        // Takes the BOM item links of the order's quote whose option is not yet on
                        // an order, switches to in-memory LINQ with AsEnumerable, and keeps only
                        // links whose BOM item ID appears among the staged parts. Each group keeps
                        // its first link's BOM item, phase and price and sums the BOM quantities.
                        // Example: part 42 in phase "Kitchen" at 10.00 on two BOM items of 3 and 2
                        // becomes one row with quantity 5 and extended sell 50.00.
                        var quoteItems = _context.BOMItemToOption.Include(p => p.Bomitem)
                            .Include(p => p.Phase).Include(p => p.Phase.ParentPhase).Include(p => p.Bomitem.ParentBom)
                            .Include(p => p.Bomitem.Part).Where(b => b.QuoteId == order.ProjectQuoteID)
                            .Where(b => b.Option.OrderId == null)
                            .AsEnumerable()
                            .Join(quoteParts, BomitemToOption => BomitemToOption.BomitemId, emPart => emPart.ID,
                                (BomitemToOption, emPart) => new { BomitemToOption, emPart })
                            .Select(p => new { Bom = p.BomitemToOption.Bomitem, Phase = p.BomitemToOption.Phase, Price = p.BomitemToOption })
                            .GroupBy(p => new { p.Bom.PartId, p.Phase.ParentPhase.Name, p.Price.PriceEach })
                            .Select(p => new { Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Items = p.Select(c => c), Quantity = p.Sum(c => c.Bom.Quantity) });

                        // Starts null so the first group creates the first order item.
                        ProjectOrderItems orderItem = null;

                        foreach (var b in quoteItems)
                        {
                            // The part carries the grouped quantity and the first link's unit
                            // price, so its extended values are the unit price times the summed
                            // quantity. The trimmed parent phase name decides which order item it
                            // joins.
                            var item = new EMPart
                            {

                                ID = (int)b.Bom.BOMItemId,   // waaagh! nullable!
                                ApplyMarkup = false,
                                Number = b.Bom.Part.PartNumber,
                                Quantity = b.Quantity,  // waaagh! grouped item!
                                EndCustomerPrice = b.Price.PriceEach,
                                PhaseName = b.Phase.ParentPhase.Name.Trim(),
                                PhaseID = 0,    // waaagh! different phase ID!
                                ProductDesc = b.Bom.Part.Name,
                                PublishedPrice = b.Price.PriceEach,
                                ExtendedSell = b.Price.PriceEach * b.Quantity,  // waaagh! grouped item!
                                ItemType = "Item",
                                IsSet = false,
                                LineNum = b.Bom.ItemNo,
                                UnroundedExtendedSell = b.Price.PriceEach * b.Quantity,  // waaagh! grouped item!
                                SalesPartNum = b.Bom.Part.PartNumber,
                                Line = b.Bom.ItemNo,
                                VendorID = (int)(b.Bom.VendorId ?? 0),   // waaagh! nullable!
                                VendorPartNum = b.Bom.Part.MfgpartNum,
                                VendorDesc = "",
                                VendorItemID = (int)b.Bom.PartId,
                                TaxRate = b.Bom.Part.TaxRate ?? 0.000,   // waaagh! nullable!
                                ClassID = (int)b.Bom.ClassId,
                                Name = b.Bom.Part.Name,
                                Supplied = b.Bom.SuppliedBy,
                                AccountID = 0,
                                CategoryID = ((int?)b.Bom.Part.CategoryId) ?? 0,    // waaagh! nullable!
                                InventoryMethod = inventory,
                                EditPartId = 0,
                                GroupID = null,
                                GroupBy = b.Bom.SortBy,
                                HidePhaseRow = b.Phase.HideListOfPartsIncluded == 1M,
                                LineTotal = b.Price.PriceEach * b.Quantity,  // waaagh! grouped item!
                                GSTTax = b.Price.GstUnroundedTax,
                                GSTTaxRate = (double?)cadCode?.GstTaxRate,
                                PSTTax = b.Price.PstUnroundedTax,
                                PSTTaxRate = (double?)cadCode?.QstTaxRate
                            };

                            // A new order item starts whenever the phase name differs from the
                            // current item's Phase, which CreateOrderItem sets to the description.
                            // Groups are not sorted, so a phase that reappears after another phase
                            // gets a second order item with the same name.
                            if (orderItem == null || item.PhaseName != orderItem.Phase)
                            {
                                orderItem = _context.CreateOrderItem(order, item.PhaseName, pool, canadian, cadTax);
                            }

	                        // The currency is looked up again for every group, which costs two
	                        // database reads each time. An order whose company has no currency
	                        // gets ID 0 and a null code, and the currency ID is stored in
	                        // DisplayOrderItemAccountId of the row below.
	                        int currencyId = await _context.LookupCurrencyId(order.ID);
	                        string currencyCode = await _context.LookupCurrencyCode((int)currencyId);

                            // now add the item into the order item list
                            orderItem.AddOrderItemAccount(new ProjectOrderItemAccount
                            {
                            
                                OrderItem = orderItem,
                                ProjectOrderId = order.ID,
                                ProjectOptionId = 0,
                                Phase = orderItem.Description,
                                DisplayOrderItemAccountId = currencyId,
                                CurrencyCode = currencyCode,
                                AccountId = 0,
                                TaxCode = taxCode,
                                Taxable = (short)(item.Taxable ? 1 : 0),
                                GsthsttaxAccountId = !canadian ? (int?)null : cadTax?.GSTHSTId,
                                PstqsttaxAccountId = !canadian ? (int?)null : cadTax?.PSTQSTId,
                                Amount = pool ? item.PublishedPriceExt : item.UnroundedExtendedSell,
                            
                                Qty = item.Quantity,
                                PriceEa = pool ? item.PublishedPrice : item.EndCustomerPrice,
                                SalesTax = item.UnroundedTax,
                                SalesTaxRate = (double)item.TaxRate,
                                UseTax = 0,
                                UseTaxRate = 0,
                                Gsttax = (decimal?)(item.GSTTax) ?? 0,
                                GsttaxRate = (double?)item.GSTTaxRate,
                                Psttax = (decimal?)(item.PSTTax) ?? 0,
                                PsttaxRate = (double?)item.PSTTaxRate,
                                BomitemId = item.ID,
                                Bomitem = new ProjectOrderItemAccountBOMItem
                                {
                                    BomitemId = item.ID,
                                    Quantity = item.Quantity
                                }

                            });
                        }

                        // Clear out the list of included parts for the canadian item. We don't need these values associated with that line.
                        var saveChanges = await _context.Database.ExecuteSqlInterpolatedAsync(
                        $@"EXEC [dbo].[pr_ProjectOrderItemAccount_List_Clear] @ProjectOrderID={order.ID}");
                        // The clear procedure above runs in the database before this branch's new
                        // rows are saved, since no save happens in this branch;
                        // SaveOrderTAndMAsync stores them afterwards.
                        break;
                    // "H": rows from the ip_QuotePartStaging_List procedure are merged into order
                    // items in the order the procedure returns them. A part joins the current item
                    // while its phase matches. On a phase change it either starts a new item, or,
                    // when its account matches the current item's last row, it is merged into the
                    // current item by account. Because itemAccount is null in this method,
                    // CreateClassItemAccount returns the quote row unchanged, so the class and
                    // non-class arms below produce the same row.
                    case "H":
                        /* 
                        * You can only play this game on one team!
                        * 
                        * Apparently, you choose between the simple version and the doubly convoluted horrific REALLY
                        * complicated to understand version!
                        */

                        var quoteObject = await _context.LookupDAL("ip_QuotePartStaging_List", "@QuoteID", quote.ID, "@OrderID", order.ID);
                        // Declared dynamic so that the rows returned by LookupDAL can be indexed
                        // and their AccountID read without casts.
                        dynamic searchPO = null;

                        // loop through the values and build up the ProjectAccountItem table     
                        orderItem = null;

                        foreach (EMPart currentPart in quoteObject)
                        {
                            // Unlike "A", removeZero here also drops zero-priced sets and vendor
                            // parts.
                            if (removeZero && currentPart.EndCustomerPriceExt == 0)
                            {
                                continue;
                            }

                            // The first part opens the first order item with its own account row.
                            // sorCreateNewOrderItem gets no tax profile in this method, so
                            // CreateOrderItem leaves the item's GST/PST rates null, even on
                            // Canadian orders.
                            if (orderItem == null)
                            {
                                if (currentPart.ClassID > 0)
                                {
                                    orderItem = sorCreateNewOrderItem(order, currentPart.PhaseName, pool, canadian, taxCode,
                                        CreateClassItemAccount(itemAccount, currentPart, order, pool, taxCode,
                                            cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                cadCode, pool),
                                                    createQuoteItemAccount(currentPart, order, pool, taxCode, cadCode,
                                                    CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                            cadCode, pool))));
                                }
                                else
                                {
                                    orderItem = sorCreateNewOrderItem(order, currentPart.PhaseName, pool, canadian, taxCode,
                                        createQuoteItemAccount(currentPart,
                                            order, pool, taxCode, cadCode,
                                            CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                            cadCode, pool)));
                                }

                            }
                            else
                            {
                                // Same phase as the current order item, so the part becomes one
                                // more row on it.
                                if (currentPart.PhaseName == orderItem.Description)
                                {
                                    if (currentPart.ClassID > 0)
                                    {
                                        searchPO = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", currentPart.ID);
                                        // The || tests run left to right, so Pitem[0] is read only
                                        // when the item has rows and searchPO[0] only when the
                                        // lookup returned rows. A class part whose lookup account
                                        // differs from the item's first row gets a class row.
                                        if (orderItem.Pitem.Count == 0 || searchPO.Count == 0 || orderItem.Pitem[0].AccountId != searchPO[0].AccountID)
                                        {
                                            orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, currentPart, order, pool,
                                                taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                        cadCode, pool), createQuoteItemAccount(currentPart, order, pool, taxCode,
                                                cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                            cadCode, pool))));
                                        }
                                        else
                                        {
                                            orderItem.AddOrderItemAccount(createQuoteItemAccount(currentPart, order, pool, taxCode,
                                                cadCode,
                                                CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                            cadCode, pool)));
                                        }
                                    }
                                    else
                                    {
                                        orderItem.AddOrderItemAccount(createQuoteItemAccount(currentPart, order, pool, taxCode,
                                            cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                            cadCode, pool)));
                                    }
                                }
                                else
                                {
                                    // Phase changed: the current item's last row is compared with
                                    // the part's account to decide between starting a new item and
                                    // merging into the current one.
                                    if (orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).AccountId != currentPart.AccountID)
                                    {
                                        // searchPO is assigned inside the condition. An empty
                                        // result short-circuits the || so searchPO[0] is not read,
                                        // and in both outcomes a new order item for the part's
                                        // phase is started.
                                        if ((searchPO = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", currentPart.ID)).Count == 0
                                            ||
                                           orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).AccountId != searchPO[0].AccountID)
                                        {
                                            orderItem = sorCreateNewOrderItem(order, currentPart.PhaseName, pool, canadian, taxCode, createQuoteItemAccount(currentPart, order, pool, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, cadCode, pool)));
                                        }
                                        else
                                        {
                                            orderItem = sorCreateNewOrderItem(order, currentPart.PhaseName, pool, canadian, taxCode,
                                                CreateClassItemAccount(itemAccount, currentPart, order, pool, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, cadCode, pool), createQuoteItemAccount(currentPart, order, pool, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, cadCode, pool))));
                                        }
                                    }
                                    else
                                    {

                                        // Generally if anything needs to be added it doesn't go after the last entry in the list
                                        // so we need to search the entire list.
                                        int index = -1;
                                        // Stays null for parts without a class, so the class test
                                        // in the loop below fails for them.
                                        dynamic findDAL = null;
                                        if (currentPart.ClassID > 0)
                                        {
                                            findDAL = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", currentPart.ID);
                                        }

                                        // Pitem.Count is re-read on each pass, so a row added at
                                        // the last index is visited on the next pass. A matching
                                        // account whose class lookup also matches adds a class row
                                        // tagged with the part's BOM item ID. A matching account
                                        // without that records the index and stops the walk.
                                        for (int i = 0; i < orderItem.Pitem.Count; i++)
                                        {
                                            if (orderItem.RetrieveOrderItemAccount(i).AccountId == currentPart.AccountID)
                                            {
                                                if (findDAL != null && findDAL.Count > 0 && orderItem.RetrieveOrderItemAccount(i).AccountId == findDAL[0].AccountID)
                                                {
                                                    orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, currentPart, order, pool, taxCode,
                                                        cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                                cadCode, pool), createQuoteItemAccount(currentPart, order, pool, taxCode,
                                                        cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                                    cadCode, pool))));
                                                    // The row just added is the last one, so index
                                                    // Pitem.Count - 1 reaches it to attach the BOM item
                                                    // ID and a BOM item link.
                                                    orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).BomitemId = currentPart.ID;
                                                    ProjectOrderItemAccountBOMItem OIAB = new ProjectOrderItemAccountBOMItem();
                                                    OIAB.BomitemId = currentPart.ID;
                                                    orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).Bomitem = OIAB;
                                                }
                                                else
                                                {
                                                    index = i;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // Reaching the last row without a matching account
                                                // adds the part as a new row. With pool, a class
                                                // part gets a class row; otherwise the part gets a
                                                // quote row.
                                                if (i == orderItem.Pitem.Count - 1)
                                                {
                                                    if (pool)
                                                    {
                                                        if (currentPart.ClassID > 0)
                                                        {
                                                            orderItem.AddOrderItemAccount(
                                                                CreateClassItemAccount(itemAccount, currentPart, order, pool, taxCode,
                                                                    cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode,
                                                                            cadCode, pool), createQuoteItemAccount(currentPart, order, pool,
                                                                    taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax,
                                                                        taxCode, cadCode, pool))));
                                                        }
                                                        else
                                                        {
                                                            orderItem.AddOrderItemAccount(
                                                                createQuoteItemAccount(currentPart, order, pool, taxCode, cadCode,
                                                                    CreateCanadianTaxItemAccount(order, cadTax, taxCode, cadCode, pool)));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        orderItem.AddOrderItemAccount(
                                                            createQuoteItemAccount(currentPart, order, pool, taxCode, cadCode,
                                                                CreateCanadianTaxItemAccount(order, cadTax, taxCode, cadCode, pool)));
                                                    }
                                                }
                                            }
                                        }

                                        // When a matching row was found, the part takes that row's
                                        // unit price. The row's quantity on the order item named
                                        // after the part's phase is then raised by the part's
                                        // quantity instead of a row being added.
                                        if (index != -1)
                                        {
                                            currentPart.EndCustomerPrice = orderItem.RetrieveOrderItemAccount(index).PriceEa ?? 0;
                                            currentPart.PublishedPrice = orderItem.RetrieveOrderItemAccount(index).PriceEa ?? 0;

                                            foreach (ProjectOrderItems item in order.Pitem)
                                            {
                                                if (item.Description == currentPart.PhaseName)
                                                {
                                                    foreach (ProjectOrderItemAccount temp in item.Pitem)
                                                    {
                                                        if (temp.ProjectOrderItemAccountId == orderItem.RetrieveOrderItemAccount(index).ProjectOrderItemAccountId)
                                                        {
                                                            // The quantity is added to the row at the found
                                                            // index of the order item being scanned, once an ID
                                                            // match is seen anywhere among its rows; the inner
                                                            // loop stops after the first match.
                                                            item.RetrieveOrderItemAccount(index).Qty += currentPart.Quantity;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        break;
                }
            }

            // Saves whatever was built, sets the order's booking credit and reloads the order; a
            // null order returns null.
            return await SaveOrderTAndMAsync(order, project);
        }

        /// <summary>
        /// Phase-based processing behind ProcessOrderByPhase. Here pool is always false, there is
        /// no removeZero option, and rows can be booked to the division's sales account. It needs
        /// both an order and a quote; a null quote skips the building, and the order is only saved
        /// and reloaded.
        /// </summary>
        private async Task<EMOrder> ProcessOrderPhasesAsync(EMOrder order, EMQuote quote, EMProject project, bool canadian, string taxCode, string inventoryMethod)
        {

            /*
			 * This funky little method handles the order by phase. This creates items with the phase number as
			 * a placeholder
			 */
            if (order != null && quote != null)
            {


                // As in ProcessOrderItemsAsync, the project is fetched when it is not given; the
                // condition below reads project.IsInstallation.
                if (project == null)
                {
                    project = await FindProjectAsync(order.ProjectID);
                }

                // Stays null unless the quote qualifies below. In that case it becomes a sales
                // account of the division, which CreateClassItemAccount and MapOrderItemAccount
                // book rows to.
                EMAccount itemAccount = null;

                // added test for Installation Service
                if (quote.NonStocked == true || quote.SpecialOrder == true && quote.ShippingOption != "Shipping" && project.IsInstallation == 0)
                {
                    decimal? cd = project.CorporateDivisionID;

                    // Divisions other than 1 and 3 are mapped to 3. Example: 2 becomes 3 and 1
                    // stays 1, while null stays null and skips the account lookup.
                    if (cd != null && cd != 1 && cd != 3)		//Cabnetry & Millwork
                        cd = 3;

                    if (cd != null)
                    {
                        // itemAccount is still null here, so the account number is "0" and the
                        // lookup asks for the division's active income account numbered "0". When
                        // none exists, the division's default sales account is used, and if that
                        // is missing too, itemAccount stays null.
                        decimal? invAccount = Convert.ToDecimal(itemAccount?.AccountNumber ?? "0");
                        itemAccount = _context.LookupSalesAccountByCorp((int)cd, (decimal)invAccount);
                        EMAccount dropShipAccount = _context.LookupDefaultSalesAccountByCorp((int)cd);

                        if (itemAccount == null && dropShipAccount != null)
                        {
                            itemAccount = dropShipAccount;
                        }
                    }
                }

                EMCanadianTaxProfile cadTax = null;
                EMCanadianTax cadCode = null;
                if (canadian)
                {
                    cadTax = await _context.LookupCANTaxProfile(order.ID);
                    cadCode = await _context.LookupCANTaxes(order.ID);
                }

                string inventory = inventoryMethod ?? await _context.LookupInventoryMethod(order.ID);

                switch (quote.ItemView)
                {
                    // "A": like the other "A" branch, except that phases with a zero Subtotal are
                    // skipped, rows are built with pool false, and nothing is saved per phase. The
                    // clear procedure runs after each phase with a non-zero subtotal.
                    case "A":
                        /* 
						 * we are saving all items broken out in the database for this view. Slightly different
						 * algorithm, but essentially it is the same as above.
						 */
                        foreach (ProjectPhases projectPhase in quote.Phases ?? Array.Empty<ProjectPhases>())
                        {

                            if (projectPhase.Subtotal != 0)
                            {

                                ProjectOrderItems phaseOrderItem = _context.CreateOrderItem(order, projectPhase.Description.Trim(), false, canadian, cadTax);

                                // .Result waits synchronously on this thread for the query. The
                                // "A" argument does not change which items GetQuoteItems returns.
                                var phaseItems = _context.GetQuoteItems(quote.ID, projectPhase.Name, "A", null).Result;

                                foreach (EMPart partItem in phaseItems)
                                {
                                    // Rows here are booked to itemAccount, which may be the
                                    // division's sales account chosen above.
                                    phaseOrderItem.AddOrderItemAccount(MapOrderItemAccount(partItem, phaseOrderItem, order.ID, false, canadian, cadTax, itemAccount, taxCode));
                                }

                                // Clear out the list of included parts for the canadian item. We don't need these values associated with that line.
                                await _context.Database.ExecuteSqlInterpolatedAsync(
                                    $@"EXEC [dbo].[pr_ProjectOrderItemAccount_List_Clear] @ProjectOrderID={order.ID}");
                            }
                        }
                        break;
                    // "M": the query stays in the database until it is enumerated. BOM item links
                    // of the order's quote whose option is not yet ordered are joined to staged
                    // parts with OptionOrdered false and grouped by the option template's
                    // MapToMergePartId. Each group keeps the first link's option, BOM item, phase,
                    // price and staged part and sums the BOM quantity. The quote's GroupBy then
                    // regroups the merged rows.
                    case "M":
                        /*
						 * Group by phase, but consolidate like items. This groups by part and price.
						 * Item retail prices do not group solely by part number. In this case they record a separate
						 * account posting (and these are common).
						 */
                        var quoteItems = _context.BOMItemToOption.Include(p => p.Bomitem).Include(p => p.Option)
                            .Include(p => p.Phase).Include(p => p.Phase.ParentPhase).Include(p => p.Phase.ParentPhase.ChildPhases)
                            .Include(p => p.Option.Template.Template).Include(p => p.Bomitem.ParentBom)
                            .Include(p => p.Bomitem.Part).Where(b => b.QuoteId == order.ProjectQuoteID)
                            .Where(b => b.Option.OrderId == null)
                            .Join(_context.QuotePartStaging.Where(q => q.QuoteID == order.ProjectQuoteID && q.OptionOrdered == false), BomitemToOption => BomitemToOption.BomitemId, QuotePartStaging => QuotePartStaging.ID,
                                (BomitemToOption, QuotePartStaging) => new { BomitemToOption, QuotePartStaging })
                            .GroupBy(p => new { p.BomitemToOption.Option.Template.Template.MapToMergePartId })
                            .Select(p => new { Option = p.Select(c => c.BomitemToOption.Option).First(), Bom = p.Select(c => c.BomitemToOption.Bomitem).First(), Phase = p.Select(c => c.BomitemToOption.Phase).First(), Price = p.Select(c => c.BomitemToOption).First(), Quote = p.Select(c => c.QuotePartStaging).First(), Quantity = p.Sum(c => c.BomitemToOption.Bomitem.Quantity) });

                        // GroupBy codes: "P" groups by unit price, "S" by sales part number, "C"
                        // by part ID, "V" by the staged part's vendor, and anything else by part
                        // ID. Example: with "P", two merged rows priced at 12.50 become one row
                        // that holds the first one's part and phase.
                        if (quote.GroupBy == "P")
                        {
                            // Group Parts by Price (we group by part in the left join).
                            quoteItems = quoteItems.GroupBy(p => new { p.Price.PriceEach }).Select(p => new { Option = p.Select(c => c.Option).First(), Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Quote = p.Select(c => c.Quote).First(), Quantity = p.Sum(c => c.Bom.Quantity) });
                        }
                        else if (quote.GroupBy == "S")
                        {
                            // Group Parts by Sales Part (we group by part in the left join).
                            quoteItems = quoteItems.GroupBy(p => new { p.Bom.Part.PartNumber }).Select(p => new { Option = p.Select(c => c.Option).First(), Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Quote = p.Select(c => c.Quote).First(), Quantity = p.Sum(c => c.Bom.Quantity) });

                        }
                        else if (quote.GroupBy == "C")
                        {
                            // Group Parts by Sales Part (we group by part in the left join).
                            quoteItems = quoteItems.GroupBy(p => new { p.Bom.PartId }).Select(p => new { Option = p.Select(c => c.Option).First(), Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Quote = p.Select(c => c.Quote).First(), Quantity = p.Sum(c => c.Bom.Quantity) });

                        }
                        else if (quote.GroupBy == "V")
                        {
                            // Setup to group by part if it's POSed (we group by part in the left join).

                            quoteItems = quoteItems.GroupBy(p => new { p.Quote.VendorID }).Select(p => new { Option = p.Select(c => c.Option).First(), Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Quote = p.Select(c => c.Quote).First(), Quantity = p.Sum(c => c.Bom.Quantity) });
                        }
                        else
                        {
                            // We group by part in the left join.

                            quoteItems = quoteItems.GroupBy(p => new { p.Bom.PartId }).Select(p => new { Option = p.Select(c => c.Option).First(), Bom = p.Select(c => c.Bom).First(), Phase = p.Select(c => c.Phase).First(), Price = p.Select(c => c.Price).First(), Quote = p.Select(c => c.Quote).First(), Quantity = p.Sum(c => c.Bom.Quantity) });
                        }

                        // Starts null so the first row opens the first order item.
                        ProjectOrderItems orderItem = null;

                        foreach (var b in quoteItems)
                        {

                            // Set the EM Part
                            EMPart item = new EMPart();

                            // Same mapping as the "M" branch of ProcessOrderItemsAsync: the
                            // grouped quantity with the first link's price. The (int) casts assume
                            // BOMItemId and PartId are set.
                            item.ID = (int)b.Bom.BOMItemId;   // waaagh! nullable!
                            item.ApplyMarkup = false;
                            item.Number = b.Bom.Part.PartNumber;
                            item.Quantity = b.Quantity;  // waaagh! grouped item!
                            item.EndCustomerPrice = b.Price.PriceEach;
                            item.PhaseName = b.Phase.ParentPhase.Name.Trim();
                            item.PhaseID = 0;    // waaagh! different phase ID!
                            item.ProductDesc = b.Bom.Part.Name;
                            item.PublishedPrice = b.Price.PriceEach;
                            item.ExtendedSell = b.Price.PriceEach * b.Quantity;  // waaagh! grouped item!
                            item.ItemType = "Item";
                            item.IsSet = false;
                            item.LineNum = b.Bom.ItemNo;
                            item.UnroundedExtendedSell = b.Price.PriceEach * b.Quantity;  // waaagh! grouped item!
                            item.SalesPartNum = b.Bom.Part.PartNumber;
                            item.Line = b.Bom.ItemNo;
                            item.VendorID = (int)(b.Bom.VendorId ?? 0);   // waaagh! nullable!
                            item.VendorPartNum = b.Bom.Part.MfgpartNum;
                            item.VendorDesc = "";
                            item.VendorItemID = (int)b.Bom.PartId;
                            item.TaxRate = b.Bom.Part.TaxRate ?? 0.000;   // waaagh! nullable!
                            item.ClassID = (int)b.Bom.ClassId;
                            item.Name = b.Bom.Part.Name;
                            item.Supplied = b.Bom.SuppliedBy;
                            item.AccountID = 0;
                            item.CategoryID = ((int?)b.Bom.Part.CategoryId) ?? 0;    // waaagh! nullable!
                            item.InventoryMethod = inventory;
                            item.EditPartId = 0;
                            item.GroupID = (int?)null;   // waaagh! nullable!
                            item.GroupBy = b.Bom.SortBy;
                            item.HidePhaseRow = b.Phase.HideListOfPartsIncluded == 1M;   // waaagh! value could be false!
                            item.LineTotal = b.Price.PriceEach * b.Quantity;  // waaagh! grouped item!
                            item.GSTTax = b.Price.GstUnroundedTax;
                            item.GSTTaxRate = (double?)cadCode?.GstTaxRate;
                            item.PSTTax = b.Price.PstUnroundedTax;
                            item.PSTTaxRate = (double?)cadCode?.QstTaxRate;

                            // The first row opens an order item with no account row yet; its row
                            // is added below. cadTax is passed, so Canadian items get the
                            // profile's rates.
                            if (orderItem == null)
                            {
                                // Creates the new order item.
                                orderItem = sorCreateNewOrderItem(order, item.PhaseName, false, canadian, taxCode, null, cadTax);
                            }
                            else if (orderItem.Description != item.PhaseName)
                            {
                                // Creates a new order item.
                                order.Updated = _context.UpdateOrder(order, order.ProjectID, order.ProjectQuoteID);
                                // On a phase change, UpdateOrder first saves everything built so
                                // far, links the order to its quote and stamps order.Updated, and
                                // then the next phase's item is started.
                                orderItem = sorCreateNewOrderItem(order, item.PhaseName, false, canadian, taxCode, null, cadTax);
                            }

	                        // Read once per row, as in the other "M" branch; the result is 0 and
	                        // null when the company has no currency.
	                        int currencyId =  await _context.LookupCurrencyId(order.ID);
	                        string currencyCode = await _context.LookupCurrencyCode((int)currencyId);

                            // now add the item into the order item list
                            orderItem.AddOrderItemAccount(new ProjectOrderItemAccount
                            {

                                OrderItem = orderItem,
                                ProjectOrderId = order.ID,
                                ProjectOptionId = 0,
                                Phase = orderItem.Description,
                                DisplayOrderItemAccountId = currencyId,
                                CurrencyCode = currencyCode,
                                AccountId = 0,
                                TaxCode = taxCode,
                                Taxable = (short)(item.Taxable ? 1 : 0),
                                GsthsttaxAccountId = !canadian ? (int?)null : cadTax?.GSTHSTId,
                                PstqsttaxAccountId = !canadian ? (int?)null : cadTax?.PSTQSTId,
                                Amount = item.UnroundedExtendedSell,
                                Qty = item.Quantity,
                                PriceEa = item.EndCustomerPrice,
                                SalesTax = item.UnroundedTax,
                                SalesTaxRate = (double)item.TaxRate,
                                UseTax = 0,
                                UseTaxRate = 0,
                                Gsttax = (decimal?)(item.GSTTax) ?? 0,
                                GsttaxRate = (double?)item.GSTTaxRate,
                                Psttax = (decimal?)(item.PSTTax) ?? 0,
                                PsttaxRate = (double?)item.PSTTaxRate,
                                BomitemId = item.ID,
                                Bomitem = new ProjectOrderItemAccountBOMItem
                                {
                                    BomitemId = item.ID,
                                    Quantity = item.Quantity
                                }

                            });
                        }
                        break;

                    // "H": the same merging walk as in ProcessOrderItemsAsync, with these
                    // differences. No parts are skipped and pool is false. Tax rows get no tax
                    // codes, so the profile's rates apply, and new items get the tax profile. A
                    // phase change also starts a new item when the last row's QuoteId differs from
                    // the quote.
                    case "H":
                        /* 
						 * You can only play this game on one team!
						 * 
						 * Apparently, you choose between the simple version and the doubly convoluted horrific REALLY
						 * complicated to understand version!
						 */

                        var quoteObject = await _context.LookupDAL("ip_QuotePartStaging_List", "@QuoteID", quote.ID, "@OrderID", order.ID);
                        dynamic searchPO = null;

                        // loop through the values and build up the ProjectAccountItem table     
                        orderItem = null;
                        foreach (EMPart part in quoteObject)
                        {
                            // The first part opens the first order item. When itemAccount is set,
                            // a class part's row is booked to the sales account instead of the
                            // part's own account.
                            if (orderItem == null)
                            {
                                // Creates the new order item.
                                if (part.ClassID > 0)
                                {
                                    orderItem = sorCreateNewOrderItem(order, part.PhaseName, false, canadian, taxCode, CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))), cadTax);
                                }
                                else
                                {
                                    orderItem = sorCreateNewOrderItem(order, part.PhaseName, false, canadian, taxCode, createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)), cadTax);
                                }
                            }
                            else
                            {
                                if (part.PhaseName == orderItem.Description)
                                {
                                    if (part.ClassID > 0)
                                    {
                                        searchPO = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", part.ID);
                                        // An item without rows takes a class row. This check comes
                                        // first so that Pitem[0] is read only when a row exists.
                                        if (orderItem.Pitem.Count == 0)
                                        {
                                            orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))));
                                        }
                                        else
                                        {
                                            // searchPO.Count is checked first, so searchPO[0] is
                                            // read only when the lookup returned rows.
                                            if (searchPO.Count == 0 || orderItem.Pitem[0].AccountId != searchPO[0].AccountID)
                                            {
                                                orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))));
                                            }
                                            else
                                            {
                                                orderItem.AddOrderItemAccount(createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        orderItem.AddOrderItemAccount(createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)));
                                    }
                                }
                                else
                                {
                                    // createQuoteItemAccount sets QuoteId from
                                    // order.ProjectQuoteID, so the last test starts a new item
                                    // whenever the order's quote ID differs from quote.ID.
                                    if (orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).AccountId != part.AccountID || orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).AccountId != part.AccountID || orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).QuoteId != quote.ID)
                                    {
                                        if (part.ClassID > 0)
                                        {
                                            // The lookup result is assigned inside the condition;
                                            // an empty result fails the && before searchPO[0] is
                                            // read.
                                            if ((searchPO = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", part.ID)).Count != 0 && orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).AccountId == searchPO[0].AccountID)
                                            {
                                                orderItem = sorCreateNewOrderItem(order, part.PhaseName, false, canadian, taxCode, CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))), cadTax);
                                            }
                                            else
                                            {
                                                orderItem = sorCreateNewOrderItem(order, part.PhaseName, false, canadian, taxCode, createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)), cadTax);
                                            }
                                        }
                                        else
                                        {
                                            orderItem = sorCreateNewOrderItem(order, part.PhaseName, false, canadian, taxCode, createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)), cadTax);

                                        }

                                    }
                                    else
                                    {

                                        // Generally if anything needs to be added it doesn't go after the last entry in the list
                                        // so we need to search the entire list.
                                        int toModify = -1;
                                        // searchPO keeps its value from earlier parts when this
                                        // part has no class, but the loop reads it only for class
                                        // parts.
                                        if (part.ClassID > 0)
                                        {
                                            searchPO = await _context.LookupDAL("pr_Part_List_By_Class", "@QuoteID", quote.ID, "@PartID", part.ID);
                                        }
                                        // Walks all rows of the current item looking for one on
                                        // the part's account. For a class part whose lookup
                                        // matches, a class row tagged with the part's BOM item ID
                                        // is added and the walk stops. Otherwise the index is
                                        // remembered, and a non-class part stops at the first
                                        // match. Reaching the last row with no match adds the part
                                        // as a new row, which the re-read Count then visits.
                                        for (int i = 0; i < orderItem.Pitem.Count; i++)
                                        {
                                            if (orderItem.RetrieveOrderItemAccount(i).AccountId == part.AccountID)
                                            {
                                                if (part.ClassID > 0)
                                                {
                                                    if (orderItem.RetrieveOrderItemAccount(i).AccountId == searchPO[0].AccountID)
                                                    {
                                                        orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))));
                                                        orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).BomitemId = part.ID;
                                                        ProjectOrderItemAccountBOMItem OIAB = new ProjectOrderItemAccountBOMItem();
                                                        OIAB.BomitemId = part.ID;
                                                        orderItem.RetrieveOrderItemAccount(orderItem.Pitem.Count - 1).Bomitem = OIAB;
                                                        toModify = i;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        toModify = i;
                                                    }
                                                }
                                                else
                                                {
                                                    toModify = i;
                                                    break;
                                                }
                                                // Any matching row that did not break out of the
                                                // loop leaves its index in toModify, so the last
                                                // such row wins.
                                                toModify = i;
                                            }
                                            else
                                            {
                                                if (i == orderItem.Pitem.Count - 1)
                                                {
                                                    if (part.ClassID > 0)
                                                    {
                                                        orderItem.AddOrderItemAccount(CreateClassItemAccount(itemAccount, part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false), createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false))));
                                                    }
                                                    else
                                                    {
                                                        orderItem.AddOrderItemAccount(createQuoteItemAccount(part, order, false, taxCode, cadCode, CreateCanadianTaxItemAccount(order, cadTax, taxCode, null, false)));
                                                    }
                                                }
                                            }
                                        }
                                        // As in ProcessOrderItemsAsync, the part takes the found
                                        // row's price. The row at that index on the order item
                                        // named after the part's phase then gets the part's
                                        // quantity added.
                                        if (toModify != -1)
                                        {
                                            part.EndCustomerPrice = orderItem.RetrieveOrderItemAccount(toModify).PriceEa ?? 0;
                                            part.PublishedPrice = orderItem.RetrieveOrderItemAccount(toModify).PriceEa ?? 0;
                                            foreach (ProjectOrderItems item in order.Pitem)
                                            {
                                                if (item.Description == part.PhaseName)
                                                {
                                                    foreach (ProjectOrderItemAccount temp in item.Pitem)
                                                    {
                                                        if (temp.ProjectOrderItemAccountId == orderItem.RetrieveOrderItemAccount(toModify).ProjectOrderItemAccountId)
                                                        {
                                                            item.RetrieveOrderItemAccount(toModify).Qty += part.Quantity;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }


                                }
                            }
                        }

                        break;
                }


                // Fee account rows are added for the items in order.Pitem after all items have
                // been built, and they are stored by the save that follows.
                addFeeAccountItems(order);
            }

            // Runs for a null order or quote too; a null order returns null.
            return await SaveOrderTAndMAsync(order, project);
        }

        private async Task<EMProject> FindProjectAsync(int projectId)
        {
            // Read without tracking and then converted, so the returned project is detached; a
            // missing project gives null.
            var found = await _context.Projects.AsNoTracking().FirstOrDefaultAsync(p => p.ProjectId == projectId);
            return found == null ? null : EMProject.ConvertBaseProperties(found);
        }

        /// <summary>
        /// Saves the items and account rows processing built, sets the order's booking credit to the
        /// sum of its items' booking credit, and returns the order as stored, on the given project.
        /// </summary>
        private async Task<EMOrder> SaveOrderTAndMAsync(EMOrder order, EMProject project)
        {
            // A null order returns before saving, so any pending changes stay in the context.
            if (order == null) return null;
            // The save must come first, because the booking credit sum below runs in the database
            // and only sees items already stored.
            await _context.SaveChangesAsync();
            // FindAsync returns the tracked entry, so setting BookingCredit on it is picked up by
            // the next save.
            var entry = await _context.ProjectOrderEntry.FindAsync(order.ID);
            if (entry != null)
            {
                // Example: items with booking credits of 100, null and 40 give 140.
                entry.BookingCredit = await _context.ProjectOrderItems.Where(i => i.ProjectOrderId == order.ID).SumAsync(i => i.BookingCredit ?? 0);
                await _context.SaveChangesAsync();
            }
            // The order is reloaded through Get so the caller receives it as stored. The given
            // project, which may be null, becomes its ParentProject.
            EMOrder saved = Get(order.ID);
            saved.ParentProject = project;
            return saved;
        }

        /// <summary>Records a fee account row for each order item processing created on the order.</summary>
        private void addFeeAccountItems(EMOrder order)
        {
            // Rows are only added to the context; nothing is saved here.
            foreach (ProjectOrderItems item in order.Pitem)
            {
                _context.FeeAccount.Add(new FeeAccount { OrderItem = item });
            }
        }

        /// <summary>Starts an order item for a phase, with its first account row when one is given.</summary>
        private ProjectOrderItems sorCreateNewOrderItem(EMOrder order, string phase, bool pool, bool canadian, string taxCode,
            ProjectOrderItemAccount firstAccount, EMCanadianTaxProfile cadTax = null)
        {
            // The item is created and tracked whether or not a first row is given.
            ProjectOrderItems item = _context.CreateOrderItem(order, phase, pool, canadian, cadTax);
            if (firstAccount != null)
            {
                // A row that already has a tax code keeps it; only a null code takes taxCode.
                firstAccount.TaxCode = firstAccount.TaxCode ?? taxCode;
                item.AddOrderItemAccount(firstAccount);
            }
            return item;
        }

        /// <summary>
        /// The account row of a quote part on the part's own account, priced as MapOrderItemAccount
        /// prices it, with the GST/PST accounts of the Canadian tax row and the rates of the tax codes.
        /// </summary>
        private ProjectOrderItemAccount createQuoteItemAccount(EMPart part, EMOrder order, bool pool, string taxCode,
            EMCanadianTax cadCode, ProjectOrderItemAccount cadTaxAccount)
        {
            // MapOrderItemAccount is called with canadian false and no account, so the GST/PST
            // accounts and the account ID are set afterwards from the tax row and the part. The
            // quote ID comes from the order, not from the quote being processed.
            ProjectOrderItemAccount row = MapOrderItemAccount(part, null, order.ID, pool, false, null, null, taxCode);
            row.AccountId = part.AccountID;
            row.QuoteId = order.ProjectQuoteID;
            // With a null tax row, as on non-Canadian orders, both tax account IDs become null.
            row.GsthsttaxAccountId = cadTaxAccount?.GsthsttaxAccountId;
            row.PstqsttaxAccountId = cadTaxAccount?.PstqsttaxAccountId;
            // Tax-code rates take precedence over the part's own rates, and without tax codes the
            // part's rates stay. Example: with cadCode null and a part GST rate of 0.05, the rate
            // stays 0.05.
            row.GsttaxRate = cadCode?.GstTaxRate ?? row.GsttaxRate;
            row.PsttaxRate = cadCode?.QstTaxRate ?? row.PsttaxRate;
            return row;
        }

        /// <summary>
        /// The Canadian tax row of an order: the GST/HST and PST/QST accounts of its tax profile with the
        /// rates of its tax codes (the profile's own rates when there are none). Null without a profile.
        /// </summary>
        private ProjectOrderItemAccount CreateCanadianTaxItemAccount(EMOrder order, EMCanadianTaxProfile cadTax, string taxCode,
            EMCanadianTax cadCode, bool pool)
        {
            // No profile means no tax row, which createQuoteItemAccount reads as null tax
            // accounts.
            if (cadTax == null) return null;
            // Rates come from cadCode when it is given, and otherwise from the profile's GST and
            // PST converted to double. Example: with cadCode null and a profile GST of 5,
            // GsttaxRate is 5.
            return new ProjectOrderItemAccount
            {
                ProjectOrderId = order.ID,
                TaxCode = taxCode,
                Taxable = 1,
                GsthsttaxAccountId = cadTax.GSTHSTId,
                PstqsttaxAccountId = cadTax.PSTQSTId,
                GsttaxRate = cadCode?.GstTaxRate ?? (double)cadTax.GST,
                PsttaxRate = cadCode?.QstTaxRate ?? (double)cadTax.PST
            };
        }

        /// <summary>
        /// The account row of a part of an accounting class: its quote item row, booked to the
        /// division's sales account when one was found.
        /// </summary>
        private ProjectOrderItemAccount CreateClassItemAccount(EMAccount itemAccount, EMPart part, EMOrder order, bool pool, string taxCode,
            EMCanadianTax cadCode, ProjectOrderItemAccount cadTaxAccount, ProjectOrderItemAccount quoteItemAccount)
        {
            // The quote row passed in is changed and returned itself, not copied; with no
            // itemAccount it comes back untouched.
            if (itemAccount != null)
            {
                quoteItemAccount.AccountId = itemAccount.ID;
                quoteItemAccount.TaxAccountId = itemAccount.TaxAccountID;
            }
            return quoteItemAccount;
        }

        private ProjectOrderItemAccount MapOrderItemAccount(EMPart part, ProjectOrderItems parentOrderItem, int orderId, bool pool, bool canadian, EMCanadianTaxProfile cadTax, EMAccount accountInfo, string taxCode)
        {
            // Pool orders are priced at the published price and other orders at the end-customer
            // price. Amount uses the unrounded extended sell, while BookingCredit uses the
            // end-customer extended price. GST/PST accounts are set only for Canadian orders, and
            // AccountId is 0 without accountInfo.
            return new ProjectOrderItemAccount
            {
                OrderItem = parentOrderItem,
                ProjectOrderId = orderId,
                ProjectOptionId = part.OptionID,
                Phase = part.PhaseName,
                AccountId = accountInfo?.ID ?? 0,
                TaxAccountId = accountInfo?.TaxAccountID,
                TaxCode = taxCode,
                Taxable = (short)(part.Taxable ? 1 : 0),
                GsthsttaxAccountId = !canadian ? (int?)null : cadTax?.GSTHSTId,
                PstqsttaxAccountId = !canadian ? (int?)null : cadTax?.PSTQSTId,
                Amount = pool ? part.PublishedPriceExt : part.UnroundedExtendedSell,
                Qty = part.Quantity,
                PriceEa = pool ? part.PublishedPrice : part.EndCustomerPrice,
                SalesTax = part.UnroundedTax,
                SalesTaxRate = (double)part.TaxRate,
                UseTax = 0,
                UseTaxRate = 0,
                Gsttax = (decimal?)(part.GSTTax) ?? 0,
                GsttaxRate = part.GSTTaxRate,
                Psttax = (decimal?)(part.PSTTax) ?? 0,
                PsttaxRate = part.PSTTaxRate,
                BookingCredit = pool ? part.PublishedPriceExt : part.EndCustomerPriceExt,
                BomitemId = part.ID,
                VendorId = part.VendorID
            };
        }
    }

    /// <summary>
    /// What order processing reads through the context: the order's Canadian tax profile and rates,
    /// inventory method and currency, a division's sales accounts, a quote's items, rows of the
    /// processing stored procedures; and the order items it starts.
    /// </summary>
    internal static class EMOrderProcessingLookups
    {
        /// <summary>The GST/PST profile of the order's bill-to company, or of the project's company when the order has none.</summary>
        public static async Task<EMCanadianTaxProfile> LookupCANTaxProfile(this EMDataContext context, int orderId)
        {
            // The order's own company takes precedence; without one, the profile of the project's
            // company is used. No order, or a company without a profile, gives null.
            Gstpsttemplates template = await context.ProjectOrderEntry.AsNoTracking()
                .Where(o => o.ProjectOrderId == orderId)
                .Select(o => o.Company != null ? o.Company.CanadianTaxProfile : o.Project.Company.CanadianTaxProfile)
                .FirstOrDefaultAsync();
            return template == null ? null : EMCanadianTaxProfile.ConvertBaseProperties(template);
        }

        /// <summary>The GST and PST/QST rates of the order's tax profile; null without a profile.</summary>
        public static async Task<EMCanadianTax> LookupCANTaxes(this EMDataContext context, int orderId)
        {
            // Reads the profile again instead of taking it from the caller, and reports the
            // profile's PST as the QST rate.
            EMCanadianTaxProfile profile = await context.LookupCANTaxProfile(orderId);
            return profile == null ? null : new EMCanadianTax { GstTaxRate = (double)profile.GST, QstTaxRate = (double)profile.PST };
        }

        /// <summary>The inventory method of the settings of the order's division, else of the first settings row.</summary>
        public static async Task<string> LookupInventoryMethod(this EMDataContext context, int orderId)
        {
            // FirstOrDefaultAsync yields null for a missing order or for a project without a
            // division.
            int? division = await context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orderId)
                .Select(o => o.Project.CorporateDivisionId).FirstOrDefaultAsync();
            // All settings rows are loaded, with only their division and method, and are searched
            // in memory.
            var settings = await context.GlobalSettings.AsNoTracking()
                .Select(g => new { g.CorporateDivisionId, g.InventoryMethod }).ToListAsync();
            // A row for the division takes precedence; otherwise the first row is used, in
            // whatever order the database returned them. A null division matches a settings row
            // whose division is also null, if there is one. With no settings rows the result is
            // null.
            return (settings.FirstOrDefault(g => g.CorporateDivisionId == division) ?? settings.FirstOrDefault())?.InventoryMethod;
        }

        /// <summary>The QuickBooks currency (QBCurrencies) of the order's bill-to company; 0 when it has none.</summary>
        public static async Task<int> LookupCurrencyId(this EMDataContext context, int orderId)
        {
            // Uses the bill-to company's currency code first, and otherwise the project company's.
            string code = await context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectOrderId == orderId)
                .Select(o => o.Company != null ? o.Company.Qbcurrency : o.Project.Company.Qbcurrency).FirstOrDefaultAsync();
            // A blank or missing code returns 0 without querying.
            if (string.IsNullOrWhiteSpace(code)) return 0;
            code = code.Trim();
            // The interpolated code becomes a SQL parameter. When no currency matches,
            // FirstOrDefault of the empty list gives 0.
            return (await context.Database.SqlQuery<int>($"SELECT QBCurrencyID AS Value FROM QBCurrencies WHERE CurrencyValue = {code}").ToListAsync()).FirstOrDefault();
        }

        /// <summary>The currency code of a QuickBooks currency; null when there is none.</summary>
        public static async Task<string> LookupCurrencyCode(this EMDataContext context, int currencyId)
        {
            // The stored value is trimmed. ID 0, or any ID with no matching row, gives null.
            return (await context.Database.SqlQuery<string>($"SELECT CurrencyValue AS Value FROM QBCurrencies WHERE QBCurrencyID = {currencyId}").ToListAsync())
                .FirstOrDefault()?.Trim();
        }

        /// <summary>The division's active income account with this account number, or null.</summary>
        public static EMAccount LookupSalesAccountByCorp(this EMDataContext context, int corporateDivisionId, decimal accountNumber)
        {
            // The number is compared as a string formatted with the invariant culture, which keeps
            // the decimal's scale. Example: 4000m becomes "4000", but 4000.0m becomes "4000.0",
            // which matches only an identical stored string.
            string number = accountNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // With several matches, the first is whichever row the database returns.
            Accounts account = context.Accounts.AsNoTracking().FirstOrDefault(a => a.CorporateDivisionId == corporateDivisionId
                && a.AccountType == "Income" && a.Active == 1 && a.AccountNumber == number);
            return account == null ? null : EMAccount.ConvertBaseProperties(account);
        }

        /// <summary>The division's first active income account by number, or null.</summary>
        public static EMAccount LookupDefaultSalesAccountByCorp(this EMDataContext context, int corporateDivisionId)
        {
            // AccountNumber is a string, so the ordering is textual. Example: "10000" sorts before
            // "4000".
            Accounts account = context.Accounts.AsNoTracking()
                .Where(a => a.CorporateDivisionId == corporateDivisionId && a.AccountType == "Income" && a.Active == 1)
                .OrderBy(a => a.AccountNumber).FirstOrDefault();
            return account == null ? null : EMAccount.ConvertBaseProperties(account);
        }

        /// <summary>
        /// The quote's BOM items in the named phase (of one option when optionId is given), as parts.
        /// Every item view reads the same items.
        /// </summary>
        public static async Task<List<EMPart>> GetQuoteItems(this EMDataContext context, int quoteId, string phaseName, string itemView, int? optionId)
        {
            // Filters by quote and by the BOM item's parent phase name, and also by option when
            // optionId is given; a null optionId takes all options. A missing end-customer price
            // or taxed total becomes 0, and a missing company becomes vendor 0.
            return await context.ProjectQuoteBomitems.AsNoTracking()
                .Where(q => q.ProjectQuoteId == quoteId && q.BOMItem.ParentPhase.PhaseName == phaseName
                            && (optionId == null || q.BOMItem.ProjectOptionId == optionId))
                .Select(q => new EMPart
                {
                    ID = q.BOMItem.BomitemId,
                    OptionID = q.BOMItem.ProjectOptionId,
                    PhaseID = q.BOMItem.ProjectPhaseId,
                    PhaseName = q.BOMItem.ParentPhase.PhaseName,
                    PartNumber = q.BOMItem.PartNumber,
                    Description = q.BOMItem.Description,
                    Quantity = (decimal)q.BOMItem.Qty2,
                    Taxable = q.BOMItem.Taxable == 1,
                    TaxRate = q.BOMItem.TaxRate,
                    SpecialTax = q.BOMItem.SpecialTax,
                    PublishedPrice = q.BOMItem.ListEach,
                    EndCustomerPrice = q.BOMItem.PriceEa ?? 0,
                    OrderDealerPrice = q.BOMItem.CostEach,
                    UnroundedExtendedSell = q.BOMItem.TaxedTotal ?? 0,
                    GSTTax = q.BOMItem.Gsttax,
                    GSTTaxRate = q.BOMItem.GsttaxRate,
                    PSTTax = q.BOMItem.Psttax,
                    PSTTaxRate = q.BOMItem.PsttaxRate,
                    VendorID = q.BOMItem.CompanyId ?? 0
                })
                .ToListAsync();
        }

        /// <summary>
        /// Runs a stored procedure with its named values (name, value, name, value, ...) as parameters
        /// and reads its rows as parts.
        /// </summary>
        public static async Task<List<EMPart>> LookupDAL(this EMDataContext context, string procedure, params object[] namesAndValues)
        {
            // Procedure and parameter names go into the SQL text as given, and each value becomes
            // the argument of a numbered placeholder. Example: ("@QuoteID", 5, "@OrderID", 9)
            // builds "EXEC ip_QuotePartStaging_List @QuoteID = {0}, @OrderID = {1}" with values
            // [5, 9].
            var sql = new System.Text.StringBuilder("EXEC " + procedure);
            var values = new List<object>();
            // The i + 1 bound drops a trailing name that has no value.
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
            {
                sql.Append(values.Count == 0 ? " " : ", ").Append(namesAndValues[i]).Append(" = {").Append(values.Count).Append('}');
                values.Add(namesAndValues[i + 1]);
            }
            // Each result row is mapped to an EMPart by column name.
            return await context.Database.SqlQueryRaw<EMPart>(sql.ToString(), values.ToArray()).ToListAsync();
        }

        /// <summary>
        /// Starts an order item for a phase of the order: one unit named after the phase, with the
        /// profile's GST/PST rates on Canadian orders. Its account rows add up its totals.
        /// </summary>
        public static ProjectOrderItems CreateOrderItem(this EMDataContext context, EMOrder order, string description, bool pool, bool canadian, EMCanadianTaxProfile cadTax)
        {
            // The phase text serves as the part number, description, phase and original phase
            // name. The quantity is 1 EA, Pool is 1 or 0, and GST/PST rates are set only on
            // Canadian orders that have a profile.
            var item = new ProjectOrderItems
            {
                ProjectId = order.ProjectID,
                ProjectOrderId = order.ID,
                PartNumber = description,
                Description = description,
                Phase = description,
                OriginalPhaseName = description,
                Unit = "EA",
                Qty = 1,
                Pool = pool ? 1 : 0,
                GsttaxRate = canadian ? (double?)cadTax?.GST : null,
                PsttaxRate = canadian ? (double?)cadTax?.PST : null
            };
            // Add marks the item for insertion at the next save.
            context.ProjectOrderItems.Add(item);
            // Appending to order.Pitem is what lets addFeeAccountItems and the quantity merges of
            // the "H" branches find the item.
            order.Pitem.Add(item);
            return item;
        }

        /// <summary>
        /// Saves the order items built so far and links the order to the quote processed (when given
        /// and the order belongs to the project); returns when it did so.
        /// </summary>
        public static DateTime? UpdateOrder(this EMDataContext context, EMOrder order, int projectId, int? quoteId)
        {
            // The quote is linked only when the entry exists, belongs to projectId, and quoteId is
            // given.
            ProjectOrderEntry entry = context.ProjectOrderEntry.Find(order.ID);
            if (entry != null && entry.ProjectId == projectId && quoteId != null)
            {
                entry.ProjectQuoteId = quoteId;
            }
            // SaveChanges stores every pending change in the context, including the order items
            // and rows built so far, not only the entry.
            context.SaveChanges();
            // The local time is returned whether or not the quote was linked.
            return DateTime.Now;
        }
    }
}
