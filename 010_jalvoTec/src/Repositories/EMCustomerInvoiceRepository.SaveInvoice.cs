/*
 * Saves a customer invoice, with the rows tied to it, in a single SaveChangesAsync call.
 * SaveInvoiceAsync first does all its reads: the ids of rows already linked to the invoice, the
 * deposit to link, the stock to release and the salesperson updates. It then adds or attaches the
 * ProjectPayments header. Child rows are replaced by deleting the old ones through key-only stub
 * entities and adding new ones keyed to the invoice. Deposits, order, project, stock items and
 * salespeople are changed by attaching stubs and marking only the columns that change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;


namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Returns the invoice's ProjectPaymentId after saving; invoice.ID of 0 means insert, any
        /// other value updates that row.
        /// </summary>
        public async Task<int> SaveInvoiceAsync(EMCustomerInvoice invoice, bool releaseInventory, int userId, List<EMCustomInvoiceItem> customItems, bool lockOrderAsFinal = false)
        {
            // Missing ids become 0. With orderId 0 the deposit lookup matches only deposits whose
            // order id is 0, and the order lock below is skipped.
            int orderId = invoice.ProjectOrderID ?? 0;
            int projectId = invoice.ProjectID ?? 0;

            List<int> existingAccountIds = new List<int>();
            List<int> existingOrderItemIds = new List<int>();
            List<int> existingDepositIds = new List<int>();
            List<CustomInvoiceItemInvoiceQuantities> existingCustomQuantities = new List<CustomInvoiceItemInvoiceQuantities>();

            // For a new invoice these lists stay empty, so nothing below is removed or unlinked.
            if (invoice.ID > 0)
            {
                // Only postings with a null CreditId are collected, so credit postings survive the
                // replacement below.
                existingAccountIds = await context.ProjectInvoiceItemAccount
                    .Where(a => a.InvoiceId == invoice.ID && a.CreditId == null)
                    .Select(a => a.ProjectInvoiceItemAccountId)
                    .ToListAsync();

                existingOrderItemIds = await context.ProjectOrderItemInvoiceQuantities
                    .Where(q => q.ProjectPaymentId == invoice.ID)
                    .Select(q => q.Id)
                    .ToListAsync();

                existingDepositIds = await context.Deposits
                    .Where(d => d.ProjectPaymentId == invoice.ID)
                    .Select(d => d.DepositId)
                    .ToListAsync();

                existingCustomQuantities = await context.CustomInvoiceItemInvoiceQuantities
                    .Where(q => q.ProjectPaymentId == invoice.ID)
                    .ToListAsync();
            }

            // For applied deposits, look up the deposit to link before any Deposit object is created.
            // Deposits of the order that are unlinked or already linked to this invoice qualify;
            // one already linked to this invoice is preferred, then the latest one.
            int depositToLink = invoice.DepositApplied
                ? await context.Deposits
                    .Where(d => d.ProjectOrderId == orderId && (d.ProjectPaymentId == null || d.ProjectPaymentId == invoice.ID))
                    .OrderByDescending(d => d.ProjectPaymentId == invoice.ID)
                    .ThenByDescending(d => d.TxnDate)
                    .ThenByDescending(d => d.DepositId)
                    .Select(d => d.DepositId)
                    .FirstOrDefaultAsync()
                : 0;

            // Read only when releaseInventory is true; otherwise the release loop near the end
            // does nothing.
            List<int> existingInventoryIds = releaseInventory
                ? await context.InventoryStockItems
                    .Where(i => i.AllocatedToProject == projectId && i.ProjectOrderId == orderId)
                    .Select(i => i.InventoryStockId)
                    .ToListAsync()
                : new List<int>();

            // Each part is rounded to cents before adding, e.g. Amount 10.005 and Tax 0.804 give
            // 10.01 + 0.80 = 10.81. It is read from the passed invoice before any change is
            // tracked.
            decimal oldTotal = Math.Round(invoice.Amount, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax, 2, MidpointRounding.AwayFromZero);
            var modifiedSalespeople = await GetSalespersonInvoiceUpdatesAsync(projectId, invoice.ID, oldTotal);

            ProjectPayments entity;

            if (invoice.ID == 0)
            {
                entity = new ProjectPayments { CreateDate = DateTime.Now };
                ApplyInvoiceHeader(entity, invoice, userId);
                context.ProjectPayments.Add(entity);
            }
            else
            {
                // The stub carries only the key, so no row is loaded.
                entity = new ProjectPayments { ProjectPaymentId = invoice.ID };
                context.ProjectPayments.Attach(entity);
                ApplyInvoiceHeader(entity, invoice, userId);
                // Only the columns in InvoiceHeaderProperties are marked, so the UPDATE writes
                // just those and leaves other columns of the row unchanged.
                foreach (var prop in InvoiceHeaderProperties)
                    context.Entry(entity).Property(prop).IsModified = true;
            }

            // For a new invoice this is the tracked temporary key, which EF replaces on save.
            int invoiceKey = context.Entry(entity).Property(e => e.ProjectPaymentId).CurrentValue;

            // Stubs with only the key delete the old rows by id without reading them.
            context.ProjectInvoiceItemAccount.RemoveRange(
                existingAccountIds.Select(id => new ProjectInvoiceItemAccount { ProjectInvoiceItemAccountId = id }));

            // Postings whose AccountId is 0 are dropped, so they are not saved.
            context.ProjectInvoiceItemAccount.AddRange(
                invoice.AccountPostings
                    .Where(p => p.AccountId != 0)
                    .Select(p => new ProjectInvoiceItemAccount
                    {
                        InvoiceId = invoiceKey,
                        AccountId = p.AccountId,
                        Amount = p.Amount,
                        CreateDate = DateTime.Now,
                        Memo1 = p.Description,
                        QBTxnLineID = p.LineId,
                        DepartmentID = p.DepartmentId,
                        QBListID = p.ListId,
                        Taxable = p.Taxable
                    }));

            #region Order Items
            // Every old quantity row is deleted and only items with ApplyToInvoice are re-added,
            // so an item no longer applied loses its row.
            context.ProjectOrderItemInvoiceQuantities.RemoveRange(
                existingOrderItemIds.Select(id => new ProjectOrderItemInvoiceQuantities { Id = id }));

            context.ProjectOrderItemInvoiceQuantities.AddRange(
                invoice.OrderItems
                    .Where(i => i.ApplyToInvoice)
                    .Select(i => new ProjectOrderItemInvoiceQuantities
                    {
                        OrderItemId = i.ProjectOrderItemId,
                        InvoiceQty = i.InvoiceQty,
                        ProjectPaymentId = invoiceKey
                    }));
            #endregion
            #region Deposits
            // Existing links other than the chosen deposit are cleared; e.g. existing [5, 7] with
            // depositToLink 7 unlinks 5 and leaves 7 untouched. When no deposit is chosen (0), all
            // are unlinked.
            foreach (var depositId in existingDepositIds.Where(id => id > 0 && id != depositToLink))
            {
                var staleDeposit = new Deposits { DepositId = depositId };
                context.Deposits.Attach(staleDeposit);
                staleDeposit.ProjectPaymentId = null;
                context.Entry(staleDeposit).Property(D => D.ProjectPaymentId).IsModified = true;
            }

            // A deposit already linked to this invoice needs no update, and 0 means nothing to
            // link.
            if (depositToLink > 0 && !existingDepositIds.Contains(depositToLink))
            {
                var deposit = new Deposits { DepositId = depositToLink };
                context.Deposits.Attach(deposit);
                if (invoice.ID == 0)
                {
                    // New invoice — let EF handle FK resolution via navigation property
                    deposit.Invoice = entity;
                }
                else
                {
                    // Existing invoice — direct scalar update on attached entity
                    deposit.ProjectPaymentId = invoice.ID;
                    context.Entry(deposit).Property(d => d.ProjectPaymentId).IsModified = true;
                }
            }
            #endregion
            #region Custom Items
            // A null list leaves the invoice's custom item rows as they are.
            if (customItems != null)
                context.CustomInvoiceItemInvoiceQuantities.RemoveRange(existingCustomQuantities);

            // A null list adds nothing; items with InvoiceQty of 0 or less get no row, so for a
            // non-null list they end up removed.
            context.CustomInvoiceItemInvoiceQuantities.AddRange(
                (customItems ?? new List<EMCustomInvoiceItem>())
                    .Where(i => i.InvoiceQty > 0)
                    .Select(i => new CustomInvoiceItemInvoiceQuantities
                    {
                        ProjectPaymentId = invoiceKey,
                        CustomInvoiceItemId = i.CustomInvoiceItemId,
                        CustomInvoiceQty = i.InvoiceQty
                    }));
            #endregion

            // Only with an order id: the order is locked with the invoice date, and the project
            // gets the same invoice date.
            if (lockOrderAsFinal && orderId > 0)
            {
                // The project stub uses projectId as is, even when it is 0.
                var order = new ProjectOrderEntry { ProjectOrderId = orderId };
                context.ProjectOrderEntry.Attach(order);
                order.OrderInvoiceDate = invoice.InvoiceDate;
                order.OrderLocked = 1;
                context.Entry(order).Property(o => o.OrderInvoiceDate).IsModified = true;
                context.Entry(order).Property(o => o.OrderLocked).IsModified = true;

                var project = new Projects { ProjectId = projectId };
                context.Projects.Attach(project);
                project.InvoiceDate = invoice.InvoiceDate;
                context.Entry(project).Property(p => p.InvoiceDate).IsModified = true;
            }

            // Each stock item still allocated to this project and order is moved onto the project:
            // ProjectId is set and AllocatedToProject cleared.
            foreach (var stockItemId in existingInventoryIds)
            {
                var stockItem = new InventoryStockItems { InventoryStockId = stockItemId };
                context.InventoryStockItems.Attach(stockItem);
                stockItem.ProjectId = projectId;
                stockItem.AllocatedToProject = null;
                context.Entry(stockItem).Property(s => s.ProjectId).IsModified = true;
                context.Entry(stockItem).Property(s => s.AllocatedToProject).IsModified = true;
            }

            // The salesperson objects from the earlier lookup are attached as they were returned,
            // and only Invoices and InvoicePercent are written.
            foreach (var salesperson in modifiedSalespeople)
            {
                context.ProjectSalesPeople.Attach(salesperson);
                context.Entry(salesperson).Property(s => s.Invoices).IsModified = true;
                context.Entry(salesperson).Property(s => s.InvoicePercent).IsModified = true;
            }

            // All deletes, inserts and column updates above go to the database in this one call.
            await context.SaveChangesAsync();

            // For a new invoice this reads the key after the save, not the temporary key used for
            // the child rows.
            return entity.ProjectPaymentId;
        }
    }
}
