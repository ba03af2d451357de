/*
 * Reads and updates customer invoices, stored as ProjectPayments rows, together with their order
 * line items, item accounts and credit accounts, through an EF Core EMDataContext. Query methods
 * eager-load related rows, filter by order, invoice or line item id, then map each entity to an EM
 * business object through static Convert or ConvertBaseProperties methods. The write methods
 * (freeing line items, saving and deleting credit accounts) change entities and call SaveChanges
 * themselves, so each call commits on its own. The generic object repository's Add, Delete and
 * Save throw NotSupportedException. Every method works through the single context given to the
 * constructor.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMCustomerInvoice IEMObjectRepository<EMCustomerInvoice>.Add(EMCustomerInvoice entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMCustomerInvoice>.Delete(EMCustomerInvoice entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMCustomerInvoice IEMObjectRepository<EMCustomerInvoice>.Save(EMCustomerInvoice entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The context is shared by every method and by the helper repository built in
        /// GetTaxAccountIdsForProjectOrder; this class never disposes it, so its lifetime belongs
        /// to whoever passed it in.
        /// </summary>
        private EMDataContext context;

        public EMCustomerInvoiceRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Returns invoices whose SentToAccounting flag is 0, loading the project's division and
        /// company with zip code, the user, the order's company with zip code, and line items with
        /// their accounts. Each row is mapped with Convert, not ConvertBaseProperties.
        /// </summary>
        public List<EMCustomerInvoice> GetAllPendingInvoices()
        {
            List<ProjectPayments> entities;
            try
            {
                entities = context.ProjectPayments
                 .Include(i => i.Project)
                     .ThenInclude(p => p.CorporateDivision)
                .Include(i => i.Project)
                     .ThenInclude(p => p.Company)
                     .ThenInclude(c => c.ZipCode)
                     .Include(i => i.User)
                .Include(i => i.Order)
                    .ThenInclude(i=>i.Company)         
                    .ThenInclude(c=>c.ZipCode)
                .Include(i=>i.LineItems)
                .ThenInclude(p => p.Account)
                .Where(i => i.SentToAccounting == 0)

                .ToList();
            }
            catch (Exception e)
            {
                // Any exception while querying yields an empty list, so a failed query looks the
                // same to the caller as having no pending invoices.
                return new List<EMCustomerInvoice>();
            }

            if (entities == null)
            {
                return new List<EMCustomerInvoice>();
            }
            List<EMCustomerInvoice> invoices = new List<EMCustomerInvoice>();
            foreach (var entity in entities)
            {
                EMCustomerInvoice emCustomerInvoice = EMCustomerInvoice.Convert(entity);
                invoices.Add(emCustomerInvoice);
            }

            return invoices;
        }


        /// <summary>
        /// Returns every line item of the order, with its vendor, whether or not the item is
        /// already attached to an invoice.
        /// </summary>
        public async Task<List<EMOrderItem>> GetInvoiceLineItems(int? ProjectOrderId)
        {
            // A null or 0 order id throws a plain Exception before any query runs; the other
            // order-based methods use the same guard.
            if (ProjectOrderId == null || ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            List<ProjectOrderItems> entities;
            try
            {
                entities = await context.ProjectOrderItems
                   .Include(i => i.Vendor)
                   .Where(i => i.ProjectOrderId == ProjectOrderId)                  
                  .ToListAsync();
            }
            catch (Exception e)
            {
                // Query errors are rethrown to the caller.
                throw;
            }

            if (entities == null)
            {
                return new List<EMOrderItem>();
            }
            List<EMOrderItem> items = new List<EMOrderItem>();
            foreach (var entity in entities)
            {
                EMOrderItem emOrderItem = EMOrderItem.ConvertBaseProperties(entity);
                items.Add(emOrderItem);
            }

            return items;
        }

        /// <summary>
        /// Collects the distinct tax account ids used by any account of any line item on the order.
        /// For example, two items whose accounts carry TaxAccountID 5, plus one with
        /// GSTHSTTaxAccountID 7, give the set {5, 7}.
        /// </summary>
        public HashSet<int> GetTaxAccountIdsForProjectOrder(int? ProjectOrderId)
        {
            if (ProjectOrderId == null || ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            List<ProjectOrderItems> entities;
            try
            {
                entities = context.ProjectOrderItems
                   .Include(i => i.Vendor)
                   .Where(i => i.ProjectOrderId == ProjectOrderId)
                  .ToList();
            }
            catch (Exception e)
            {
                // A failed item query is rethrown to the caller.
                throw;
            }

            if (entities == null)
            {
                return new HashSet<int>();
            }

            HashSet<int> TaxIds = new HashSet<int>();
            // The helper repository wraps the same context, so its queries run against the same
            // tracked entities and connection.
            var accountRepo = new EMCustomerInvoiceRepository(this.context);
            foreach (var entity in entities)
            {
                EMOrderItem emOrderItem = EMOrderItem.ConvertBaseProperties(entity);

                // Runs one account query per line item. If an item's ProjectOrderLineItemId is
                // null or 0, GetProjectOrderItemAccounts throws and the whole method fails.
                var accounts = accountRepo.GetProjectOrderItemAccounts(emOrderItem.ProjectOrderLineItemId);

                // Each of the three tax columns is added only when it has a value. The HashSet
                // collapses an id that appears on several items or in several columns.
                foreach (var acc in accounts)
                {
                    if (acc.TaxAccountID != null)
                        TaxIds.Add(acc.TaxAccountID ?? -1);
                    if (acc.GSTHSTTaxAccountID != null)
                        TaxIds.Add(acc.GSTHSTTaxAccountID ?? -1);
                    if (acc.PSTQSTTaxAccountID != null)
                        TaxIds.Add(acc.PSTQSTTaxAccountID ?? -1);
                }

            }

            return TaxIds;
        }

        /// <summary>
        /// Returns only the order's items whose ProjectPaymentId is null, that is, items not yet
        /// linked to any invoice row.
        /// </summary>
        public async Task<List<EMOrderItem>> GetNotYetInvoicedLineItemAsync(int? ProjectOrderId)//not invoices either as pending or already invoiced
        {
            if (ProjectOrderId == null || ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            List<ProjectOrderItems> entities;
            try
            {
                entities = await context.ProjectOrderItems
                   .Include(i => i.Vendor)
                   .Where(i => i.ProjectOrderId == ProjectOrderId && i.ProjectPaymentId ==null)
                  .ToListAsync();
            }
            catch (Exception e)
            {
                throw;
            }

            if (entities == null)
            {
                return new List<EMOrderItem>();
            }
            List<EMOrderItem> items = new List<EMOrderItem>();
            foreach (var entity in entities)
            {
                EMOrderItem emOrderItem = EMOrderItem.ConvertBaseProperties(entity);
                items.Add(emOrderItem);
            }

            return items;
        }


        /// <summary>
        /// Returns the order's items linked to invoice InvoiceID. The guard above ensures
        /// ProjectOrderId has a value when Convert.ToInt32 is applied in the filter.
        /// </summary>
        public async Task<List<EMOrderItem>> GetInvoicedLineItemsAsync(int? ProjectOrderId,int InvoiceID)
        {
            if (ProjectOrderId == null || ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            List<ProjectOrderItems> entities;
            try
            {
                entities = await context.ProjectOrderItems
                   .Include(i => i.Vendor)
                   .Where(i => i.ProjectOrderId == Convert.ToInt32(ProjectOrderId) && i.ProjectPaymentId == InvoiceID)
                  .ToListAsync();
            }
            catch (Exception e)
            {
                throw;
            }

            if (entities == null)
            {
                return new List<EMOrderItem>();
            }
            List<EMOrderItem> items = new List<EMOrderItem>();
            foreach (var entity in entities)
            {
                EMOrderItem emOrderItem = EMOrderItem.ConvertBaseProperties(entity);
                items.Add(emOrderItem);
            }

            return items;
        }

        /// <summary>
        /// Returns -1 when the order has no invoices. Otherwise it returns 1 or 0 from the
        /// InvoiceByLineItem flag of the order's earliest invoice, the one with the lowest
        /// ProjectPaymentId.
        /// </summary>
        public async Task<int> GetInvoiceTypeForOrder(int? ProjectOrderId)
        {
            if (ProjectOrderId == null || ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            // The projection is cast to bool? so that FirstOrDefaultAsync returns null on an empty
            // result instead of false. That is what separates "no invoice" (-1) from "not by line
            // item" (0).
            bool? invoiceType = await context.ProjectPayments
                .AsNoTracking()
               .Where(p => p.ProjectOrderId == ProjectOrderId)
               .OrderBy(p => p.ProjectPaymentId)
               .Select(p => (bool?)p.InvoiceByLineItem)
               .FirstOrDefaultAsync();
            
            if (!invoiceType.HasValue)
            {
                return -1; 
            }

            return invoiceType.Value ? 1 : 0;
        }

        /// <summary>
        /// True only when the invoice with id invId exists and has InvoiceByLineItem set. A missing
        /// invoice gives false rather than an error.
        /// </summary>
        public async Task<bool> PrintInvoiceByLineItem(int orderId,int invId)
        {
            return await context.ProjectPayments
               .AsNoTracking()
               .AnyAsync(p => p.ProjectPaymentId == invId && p.InvoiceByLineItem);
        }

        /// <summary>
        /// Sums InvoiceAmount over the order's other invoices, leaving out InvoiceID. With invoices
        /// of 100, 250 and 50, where 250 is InvoiceID, the result is 150. An InvoiceID that is not
        /// on the order leaves every invoice in the sum, and an order with no other invoices gives
        /// 0.
        /// </summary>
        public async Task<decimal> GetInvoiceAmountExceptSpecified(int ProjectOrderId, int InvoiceID)
        {
            // Only 0 is rejected here because the parameter is a non-nullable int.
            if (ProjectOrderId == 0)
            {
                throw new Exception("OrderId cannot be null or 0");
            }

            decimal invsum = await context.ProjectPayments
                .AsNoTracking()
                .Where(i => i.ProjectOrderId == ProjectOrderId && i.ProjectPaymentId != InvoiceID)
                .Select(i => i.InvoiceAmount)
               .SumAsync();

            return invsum;
        }

        /// <summary>
        /// Unlinks the order's items from invoice InvoiceID by setting ProjectPaymentId to null.
        /// After that, GetNotYetInvoicedLineItemAsync returns them again.
        /// </summary>
        public void FreeLineItemsWhenDeleteInvoice(int ProjectOrderId, int InvoiceID)
        {
            List<ProjectOrderItems> items = context.ProjectOrderItems.Where(i => i.ProjectOrderId ==
                ProjectOrderId && i.ProjectPaymentId == InvoiceID).ToList();

            foreach(ProjectOrderItems item in items)
            {
                item.ProjectPaymentId = null;
                context.ProjectOrderItems.Update(item);
            }
            // One SaveChanges after the loop commits all the unlinked items together. If no items
            // match, nothing is written.
            context.SaveChanges();
        }

        /// <summary>
        /// Gathers every tax id that appears in any of the three tax columns of any
        /// ProjectOrderItemAccount row, dropping nulls. Rows (5, null, 7) and (5, 8, null) give 5,
        /// 7 and 8 once each; the SQL query does not fix their order.
        /// </summary>
        public List<int> GetAllTaxAccountIds()
        {
            var result = context.ProjectOrderItemAccount
                .Select(a => a.TaxAccountId)
                .Where(id => id.HasValue)
                .Select(id => id.Value)
                .Union(context.ProjectOrderItemAccount
                    .Select(a => a.GsthsttaxAccountId)
                    .Where(id => id.HasValue)
                    .Select(id => id.Value))
                .Union(context.ProjectOrderItemAccount
                    .Select(a => a.PstqsttaxAccountId)
                    .Where(id => id.HasValue)
                    .Select(id => id.Value))
                .Distinct()
                .ToList();

            return result;
        }

        /// <summary>
        /// Loads the account rows of one order line item, with each row's Account. A null or 0 id
        /// throws before querying.
        /// </summary>
        public List<EMProjectOrderItemAccount> GetProjectOrderItemAccounts(int? ProjectOrderLineItemID)
        {
            if (ProjectOrderLineItemID == null || ProjectOrderLineItemID == 0)
            {
                throw new Exception("ProjectOrderLineItemID cannot be null or 0");
            }

            List<ProjectOrderItemAccount> entities;
            try
            {
                entities = context.ProjectOrderItemAccount
                    .Include(i => i.Account)
                    .Where(i => i.ProjectOrderItemId == ProjectOrderLineItemID).ToList();
            }
            catch (Exception e)
            {
                // Query errors are rethrown, so they are not mistaken for an item with no
                // accounts.
                throw;
            }

            if (entities == null)
            {
                return new List<EMProjectOrderItemAccount>();
            }
            List<EMProjectOrderItemAccount> accounts = new List<EMProjectOrderItemAccount>();
            foreach (var entity in entities)
            {
                EMProjectOrderItemAccount emProjectOrderItemAccount = EMProjectOrderItemAccount.ConvertBaseProperties(entity);
                accounts.Add(emProjectOrderItemAccount);
            }

            return accounts;
        }

        /// <summary>
        /// Loads the accounts of many line items in one query and groups the mapped accounts by
        /// ProjectOrderItemID. Item ids {3, 4}, with rows 3→A, 3→B and 4→C, give {3: [A, B], 4:
        /// [C]}.
        /// </summary>
        public Dictionary<int, List<EMProjectOrderItemAccount>> GetAccountsForCreditItems(HashSet<int> itemIds)
        {

            if (itemIds == null || itemIds.Count == 0)
            {
                // Null or empty input returns null, not an empty dictionary, so callers must check
                // for null.
                return null;
            }

            var entities = context.ProjectOrderItemAccount
                        .Include(i => i.Account)
                        .Where(i => i.ProjectOrderItemId != null &&
                            itemIds.Contains(i.ProjectOrderItemId.Value)).ToList();

            // No matching account rows also returns null.
            if (entities == null || entities.Count == 0)
            {
                return null;
            }

            List<EMProjectOrderItemAccount> accounts = new List<EMProjectOrderItemAccount>();
            foreach (var entity in entities)
            {
                EMProjectOrderItemAccount account = EMProjectOrderItemAccount.ConvertBaseProperties(entity);
                accounts.Add(account);
            }

            return accounts.GroupBy(i => i.ProjectOrderItemID.Value).
                ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>
        /// Inserts one ProjectInvoiceItemAccount per line item, linked to the item's invoice and to
        /// CreditId. The row carries the credit amount, with Amount and MbpartObjectId set to 0.
        /// </summary>
        public void SaveCreditAccounts(List<EMInvoiceLineItem> accountList, int CreditId)
        {
            foreach (var account in accountList)
            {

                ProjectInvoiceItemAccount entity = new ProjectInvoiceItemAccount();

                // Each line item must have a non-null Account, or this dereference throws partway
                // through the loop before anything is saved.
                entity.AccountId = account.Account.ID;
                entity.CreditAmount = account.CreditAmount;
                entity.Amount = 0;
                entity.MbpartObjectId = 0;
                entity.InvoiceId = account.InvoiceId;
                entity.CreditId = CreditId;
                // ClassId is set only when the line item has a Class; otherwise the new entity
                // keeps its default.
                if (account.Class != null)
                {
                    entity.ClassId = account.Class.ID;
                }
                context.ProjectInvoiceItemAccount.Add(entity);
            }
            // All the new rows are committed by this single SaveChanges.
            context.SaveChanges();
        }

        /// <summary>
        /// Removes every credit account row that belongs to CreditId and commits at once. If no
        /// rows match, nothing is deleted.
        /// </summary>
        public void DeleteCreditAccounts(int CreditId)
        {
            var CustomerIems = context.ProjectInvoiceItemAccount
               .Where(i => i.CreditId == CreditId)
              .ToList();

            context.ProjectInvoiceItemAccount.RemoveRange(CustomerIems);
            context.SaveChanges();
        }

        /// <summary>
        /// Loads one invoice with the same related data as GetAllPendingInvoices plus BillTo, and
        /// maps it with ConvertBaseProperties.
        /// </summary>
        public EMCustomerInvoice Get(int entityID)
        {
            ProjectPayments entity = context.ProjectPayments
                    .Include(i => i.Project)
                        .ThenInclude(p => p.CorporateDivision)
                    .Include(i => i.Project)
                        .ThenInclude(p => p.Company)
                        .ThenInclude(c => c.ZipCode)
                        .Include(i => i.User)
                    .Include(i => i.Order)
                        .ThenInclude(o => o.Company)
                         .ThenInclude(c => c.ZipCode)
                        .Include(i => i.LineItems)
                        .ThenInclude(p => p.Account)
                         .Include(i => i.BillTo)
                        .Where(i => i.ProjectPaymentId == entityID)
                   .SingleOrDefault();

            // A missing id throws an Exception that names the id. SingleOrDefault itself throws if
            // more than one row matches.
            if (entity == null)
            {
                throw new Exception(string.Format("CustomerInvoice with ID {0} was not found.", entityID));
            }
            EMCustomerInvoice emCustomerInvoice = EMCustomerInvoice.ConvertBaseProperties(entity);
            // BillTo is mapped separately into an EMCompany and attached to the result only when
            // the invoice has one.
            if (entity.BillTo != null)
            {
                emCustomerInvoice.BillTo = EMCompany.ConvertBaseProperties(entity.BillTo);
            }

            return emCustomerInvoice;
        }

        /// <summary>
        /// Loads the invoice row without any Include, so it costs less than Get. Here entity.BillTo
        /// is filled only if that company is otherwise loaded into the context; if not, the
        /// result's BillTo is left unset.
        /// </summary>
        public async Task<EMCustomerInvoice> GetBaseInvoice(int entityID)
        {

            ProjectPayments entity = await context.ProjectPayments
                        .Where(i => i.ProjectPaymentId == entityID).SingleOrDefaultAsync();

            if (entity == null)
            {
                throw new Exception(string.Format("CustomerInvoice with ID {0} was not found.", entityID));
            }
            EMCustomerInvoice emCustomerInvoice = EMCustomerInvoice.ConvertBaseProperties(entity);
            if (entity.BillTo != null)
            {
                emCustomerInvoice.BillTo = EMCompany.ConvertBaseProperties(entity.BillTo);
            }

            return emCustomerInvoice;
        }

    }
}
