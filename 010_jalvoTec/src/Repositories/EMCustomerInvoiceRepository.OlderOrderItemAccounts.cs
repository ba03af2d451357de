/*
 * Builds unsaved "Payment" account rows for an order's project order items that have no external
 * id. Existing unexported Payment rows for the order are first deleted in the database, then each
 * item is mapped to an item type and sub-account. Mappings come from customer products for the
 * current client, or from each product's account submodule when no customer mapping matches.
 * GetOrderClass and GetOrderTaxRate are separate order lookups, and all three methods use the
 * shared context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Loads the class only when the order has no QuickbooksClass, a nonzero OrderClassID and
        /// no OrderClass already attached; it fills in and returns the same order instance.
        /// </summary>
        async Task<EMOrder> GetOrderClass(EMOrder order)
        {
            bool needsOrderClass = order.QuickbooksClass == null && order.OrderClassID != null && order.OrderClassID != 0 && order.OrderClass == null;
            if (needsOrderClass)
            {
                order.OrderClass = await context.Classes.AsNoTracking().AsNoTracking()
              .Where(x => x.Id == order.OrderClassID)
              .FirstOrDefaultAsync();
            }

            return order;
        }

        /// <summary>
        /// Returns the first positive TaxRate among the order's items, or FirstOrDefaultAsync's
        /// default when none match; any exception is swallowed and yields null.
        /// </summary>
        async Task<decimal?> GetOrderTaxRate(int ProjectOrderID)
        {
            try
            {
                return  await context.ProjectOrderItems.AsNoTracking()
                     .Where(p => p.ProjectOrderId == ProjectOrderID && p.TaxRate > 0)
                    .Select(p => p.TaxRate)
                    .FirstOrDefaultAsync();

               
            }
            catch { }
            return null;
        }

        public async Task<List<EMProjectOrderItemAccount>?> GetOrderItemAccounts(int orderId, bool qbTax, bool cadTax)
        {
            // The client id is matched against CustomerProduct.ExternalClientType, so only this
            // client's customer mappings apply.
            string orderMapping = this.AppClientInfo.Id;
            List<EMProjectOrderItemAccount>? itemAccounts = new List<EMProjectOrderItemAccount>();
            List<op<int, decimal, short, string>>? c = new List<op<int, decimal, short, string>>();
            try
            {
                // ExecuteDeleteAsync runs at once in the database, apart from SaveChanges; rows
                // that already have an ExternalId are kept, so a rerun rebuilds only the
                // unexported rows.
                await context.OrderItemAccounts.AsNoTracking().AsNoTracking().Where(c => c.OrderId == orderId && c.ExternalId == null && c.Method == "Payment").ExecuteDeleteAsync();
                // Customer-level mappings: the item's product is joined to customer products via
                // SollaroProductId, for the customer of the order's project. If this throws, c
                // stays the empty list from above and the fallback runs.
                c = await (from cp in context.CustomerProducts.AsNoTracking()
                           join pp in context.ProjectProducts.AsNoTracking() on cp.SollaroProductId equals pp.ProductId
                           join poi in context.ProjectOrderItems.AsNoTracking() on pp.Id equals poi.ProductId
                           where poi.ProjectOrderId == orderId
                              && poi.ExternalId == null
                              && cp.CustomerId == context.Projects.AsNoTracking().Where(p => p.Id == poi.ProjectOrder.ProjectId).Select(p => p.CustomerId).FirstOrDefault()
                              && cp.ExternalClientType == orderMapping
                           select new op<int, decimal, short, string>
                      {
                          a = (int)poi.Id,
                          b = poi.TotalPrice.ToDefault(),
                          c = cp.ItemType,
                          d = cp.SubAccountId
                      }).ToListAsync();
            }
            catch { }

            // Fallback when no customer mapping matched: the product's own account submodule
            // supplies the item type and the account Code. Products without AccountSubModuleId are
            // left out.
            if (c == null || c.Count == 0)
            {
                try
                {
                    c = await (from pp in context.ProjectProducts.AsNoTracking()
                               join poi in context.ProjectOrderItems.AsNoTracking() on pp.Id equals poi.ProductId
                               where poi.ProjectOrderId == orderId
                                  && poi.ExternalId == null
                                  && pp.AccountSubModuleId.HasValue
                               select new op<int, decimal, short, string>
                    {
                        a = (int)poi.Id,
                        b = poi.TotalPrice.ToDefault(),
                        c = (short)context.AccountSubmodules.AsNoTracking().Where(asm => asm.Id == pp.AccountSubModuleId).Select(s => s.ItemType).FirstOrDefault(),
                        d = context.AccountSubmodules.AsNoTracking().Where(asm => asm.Id == pp.AccountSubModuleId).Select(s => s.Account.Code).FirstOrDefault()
                         }).ToListAsync();
                }
                catch { }
            }


            if (c != null && c.Count > 0)
            {
                foreach (var cp in c)
                {
                    EMProjectOrderItemAccount? pi = new EMProjectOrderItemAccount();
                    pi.ProjectOrderItemId = cp.a;
                    // Turns the item type id into its external id; null when no AccountItemType
                    // has that id.
                    pi.ItemType = context.AccountItemTypes.AsNoTracking().Where(a => a.Id == cp.c).Select(s => s.ExternalId).FirstOrDefault();
                    // A customer-level SubAccountId is parsed as an int Account id; a
                    // non-numeric value takes the product account path below.
                    if (cp.d != null && int.TryParse(cp.d, out int subAccountId))
                    {
                        // The sub-account type is always "Category" when an Account is found by
                        // the parsed id.
                        pi.SubAccountType = "Category";
                        pi.SubAccountExternalId = context.Accounts.AsNoTracking().Where(a => a.Id == subAccountId).Select(s => s.ExternalId).FirstOrDefault();
                        pi.SubAccount = context.Accounts.AsNoTracking().Where(a => a.Id == subAccountId).Select(s => s.Name).FirstOrDefault();
                    }
                    else
                    {
                        try
                        {
                            // When qbTax and cadTax are both true, the group external id is used
                            // with type "Group". The join matches accounts by Code, so the first
                            // account with that code supplies the id.
                            pi.SubAccountType = (qbTax&&cadTax) ? "Group" : "Category";
                            pi.SubAccountExternalId = await (from pi2 in context.ProjectOrderItems.AsNoTracking()
                                                     where pi2.Id == cp.a
                                                     join ap in context.Accounts.AsNoTracking() on pi2.Product.AccountSubModule.Account.Code equals ap.Code
                                                     select qbTax&&cadTax? ap.ExternalIdGroup:ap.ExternalId
                                        ).FirstOrDefaultAsync();
                            // For example, with both flags true and ExternalIdGroup null, the
                            // plain ExternalId is fetched and the type drops back to "Category".
                            if (pi.SubAccountExternalId == null)
                            {
                                pi.SubAccountExternalId = await (from pi2 in context.ProjectOrderItems.AsNoTracking()
                                                         where pi2.Id == cp.a
                                                         join ap in context.Accounts.AsNoTracking() on pi2.Product.AccountSubModule.Account.Code equals ap.Code
                                                         select ap.ExternalId
                                        ).FirstOrDefaultAsync();
                                pi.SubAccountType = "Category";
                            }
                            
                            // The name comes from the product's submodule account, even when the
                            // id above came from a different account that shares its code.
                            pi.SubAccount = await context.ProjectOrderItems.AsNoTracking().Where(pi2 => pi2.Id == cp.a).Select(pi2 => pi2.Product.AccountSubModule.Account.Name).FirstOrDefaultAsync();

                        }
                        catch (Exception) { }
                    }
                    pi.Method = "Payment";
                    // The unapportioned amount and the amount both start as the item's full total
                    // price.
                    pi.UnapportionedAmount = cp.b;
                    pi.Amount = cp.b;
                    // Inserting at the front leaves the list in reverse query order.
                    itemAccounts.Insert(0, pi);
                }
            }

            // Returns an empty list when nothing matched; the rows are not added to the context
            // here.
            return itemAccounts;
        }
    }
}
