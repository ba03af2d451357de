/*
 * Saves, deletes and reads customer invoice records through the shared EF Core context field, and
 * reads invoice lists for the order grid, collections and accounting export. Saving runs inside
 * one database transaction. The header row is inserted or updated first, then deposits, custom
 * item quantities, inventory release and the order lock are written, with most steps calling
 * SaveChangesAsync on the same context so later steps see the new invoice ID. Deletion nulls or
 * removes dependent rows before the invoice row and saves them all at once. Many updates attach
 * key-only stub entities and mark single properties modified, so only those columns are written
 * without loading the row.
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
        /// Maps one line item query row to an order item for percent invoicing. Text fields are
        /// trimmed and null stays null, and a vendor company is built only when the row has a
        /// vendor ID. Amounts already invoiced elsewhere are carried in the OtherInvoiced values.
        /// </summary>
        private static EMOrderItem ToOrderItem(LineItemQuantityRow row)
        {
            var item = new EMOrderItem
            {
                ProjectOrderLineItemId = row.ProjectOrderLineItemId,
                ProjectOrderId = row.ProjectOrderId,
                ProjectId = row.ProjectId,
                PartNumber = row.PartNumber?.Trim(),
                Description = row.Description?.Trim(),
                Qty = row.Qty,
                PriceEach = row.PriceEach,
                LineTotal = row.LineTotal,
                Tax = row.Tax,
                Note = row.Note,
                Phase = row.Phase?.Trim(),
                ProductType = row.ProductType?.Trim(),
                VendorId = row.VendorId,
                Vendor = row.VendorId != null
                    ? new EMCompany { ID = row.VendorId.Value, Name = row.VendorName?.Trim() }
                    : null,
                OtherInvoicedQty = row.OtherQty,
                OtherInvoicedAmount = row.OtherAmount,
                OtherInvoicedTax = row.OtherTax
            };

            // Only rows already on this invoice are marked: whole items get ApplyToInvoice set,
            // and other items get the quantity this invoice holds. Rows not on it keep the item's
            // defaults.
            if (row.OnThisInvoice)
            {
                if (item.IsWholeItem)
                {
                    item.ApplyToInvoice = true;
                }
                else
                {
                    item.InvoiceQty = row.ThisQty;
                }
            }

            return item;
        }

        /// <summary>
        /// Returns the invoice's ID after commit. A null customItems leaves the invoice's custom
        /// item rows untouched, while an empty list removes them all. lockOrderAsFinal and
        /// releaseInventory only act when the invoice has an order.
        /// </summary>
        public async Task<int> SaveCustomerInvoiceAsync(EMCustomerInvoice invoice, int userId, bool lockOrderAsFinal, bool releaseInventory, List<EMCustomInvoiceItem> customItems)
        {
            // All saves below commit or roll back together as one unit. After a rollback the
            // invoice gets back the ID it came with, so a new invoice is inserted again on the
            // next save.
            int givenId = invoice.ID;
            using (var tx = await context.Database.BeginTransactionAsync())
            {
                try
                {
                    // ID 0 marks a new invoice. The row is saved first so the database-generated
                    // ProjectPaymentId exists before the dependent rows below use invoice.ID.
                    if (invoice.ID == 0)
                    {
                        var entity = new ProjectPayments();
                        ApplyInvoiceHeader(entity, invoice, userId);
                        // The serial is the count of the project's invoices plus one, counted
                        // before this row is saved; a project with 3 invoices gives this one
                        // serial 4.
                        entity.ProjectPaymentSerial = await GetNextCustomerInvoiceNumberAsync(invoice.ProjectID);
                        entity.RecordType = "Project";
                        context.ProjectPayments.Add(entity);
                        await context.SaveChangesAsync();
                        invoice.ID = entity.ProjectPaymentId;
                    }
                    else
                    {
                        // An ID that matches no row raises no error: the header update is skipped,
                        // and the later steps still run with that ID.
                        var existing = await context.ProjectPayments.FirstOrDefaultAsync(p => p.ProjectPaymentId == invoice.ID);
                        if (existing != null)
                        {
                            ApplyInvoiceHeader(existing, invoice, userId);
                            await context.SaveChangesAsync();
                        }
                    }

                    // Loads the invoice row again by ID and stores DepositApplied as 1 or 0 with
                    // its own save, inside this transaction.
                    await MarkDepositsAppliedAsync(invoice.ID, invoice.DepositApplied);

                    if (customItems != null)
                    {
                        await ReplaceCustomItemsAsync(invoice.ID, customItems);
                    }

                    // The release's tracked changes are saved right away so they are part of the
                    // transaction before the order is touched.
                    if (releaseInventory && invoice.ProjectOrderID.HasValue)
                    {
                        await ReleaseInventoryAsync(invoice.ProjectOrderID.Value);
                        await context.SaveChangesAsync();
                    }

                    if (invoice.ProjectOrderID.HasValue)
                    {
                        int orderId = invoice.ProjectOrderID.Value;
                        // Amount and tax are added unrounded here, while the header stores each
                        // rounded to cents.
                        decimal invoiceTotal = invoice.Amount + invoice.Tax;

                        // See the note on these helpers further down; neither changes the context.
                        await UpdateOrderTotalAsync(orderId);
                        await UpdateOrderInvoicedTotalAsync(orderId, invoiceTotal);

                        if (lockOrderAsFinal)
                        {
                            // can have no invoice quantities for custom items and/or alternative method - e.g. invoice off budget
                            if (!invoice.HasCustomItems 
                                && (!context.ProjectOrderItemInvoiceQuantities.Any(q => q.ProjectPaymentId == invoice.ID) && !context.CustomInvoiceItemInvoiceQuantities.Any(q => q.ProjectPaymentId == invoice.ID)
                                && !context.ProjectOrderItems.Any(oi => oi.ProjectPaymentId == invoice.ID)))
                            {
                                // These checks run after the earlier saves in the same
                                // transaction, so quantity rows written above count. Throwing here
                                // rolls back everything, including a newly inserted header.
                                throw new Exception("Cannot lock order if candidate final invoice has no invoiced quantities.");
                            }

                            // Attaching a key-only stub and marking just OrderLocked and
                            // OrderInvoiceDate modified updates the order row without loading it.
                            // Attach requires that no other instance of this order is already
                            // tracked by the context.
                            var order = new ProjectOrderEntry
                            {
                                ProjectOrderId = orderId,
                                OrderLocked = 1,
                                OrderInvoiceDate = invoice.InvoiceDate
                            };

                            context.ProjectOrderEntry.Attach(order);
                            context.Entry(order).Property(o => o.OrderLocked).IsModified = true;
                            context.Entry(order).Property(o => o.OrderInvoiceDate).IsModified = true;
                        }
                        // Saves the lock. When no lock was asked, this save has nothing new to
                        // write.
                        await context.SaveChangesAsync();
                    }

                    tx.Commit();
                    return invoice.ID;
                }
                catch
                {
                    invoice.ID = givenId;
                    // A bare throw keeps the original exception and stack trace. The using block
                    // then disposes the uncommitted transaction, which rolls it back.
                    throw;
                }
            }
        }

        /// <summary>
        /// Rebuilds an invoice's order item quantity rows when it bills a share of the order rather
        /// than individual lines. Each item gets the fraction that the invoice amount is of the
        /// order total. Returns without change when the invoice is missing, has no order, or is
        /// billed by line item.
        /// </summary>
        public void RecordInvoiceQuantitiesByPercent(int invoiceId)
        {
            var payment = context.ProjectPayments.AsNoTracking()
                .Where(p => p.ProjectPaymentId == invoiceId)
                .Select(p => new { p.ProjectOrderId, p.InvoiceAmount, p.PaymentType, p.InvoiceByLineItem })
                .FirstOrDefault();

            // A missing invoice makes payment?.ProjectOrderId null, so the second test is never
            // reached on null.
            if (payment?.ProjectOrderId == null || payment.InvoiceByLineItem)
            {
                return;
            }

            int orderId = payment.ProjectOrderId.Value;

            // ToList runs the query before ToOrderItem maps each row in memory.
            var items = LineItemRows(orderId, invoiceId).ToList().Select(ToOrderItem).ToList();

            decimal orderTotal = items.Sum(i => i.LineTotal ?? 0m);
            // The percent is a fraction: an invoice of 2,500 on an order totalling 10,000 gives
            // 0.25. A zero order total gives 0 instead of dividing by zero. Null line totals count
            // as 0.
            decimal percent = orderTotal == 0m ? 0m : payment.InvoiceAmount / orderTotal;
            // The trimmed payment type must equal Final exactly, including case; a null type is
            // not final. The flag is passed to ApplyPercent for every item.
            bool isFinal = payment.PaymentType?.Trim() == "Final";

            foreach (var item in items)
            {
                item.ApplyPercent(percent, isFinal);
            }

            // Old rows are deleted through key-only stubs built from their IDs, and the
            // replacements are added. Both happen in the single SaveChanges below, whose own
            // implicit transaction covers the pair.
            var existing = context.ProjectOrderItemInvoiceQuantities
                .Where(q => q.ProjectPaymentId == invoiceId)
                .Select(q => q.Id)
                .ToList();

            context.ProjectOrderItemInvoiceQuantities.RemoveRange(
                existing.Select(id => new ProjectOrderItemInvoiceQuantities { Id = id }));

            // Only items left with ApplyToInvoice true after ApplyPercent get a row.
            context.ProjectOrderItemInvoiceQuantities.AddRange(
                items.Where(i => i.ApplyToInvoice)
                    .Select(i => new ProjectOrderItemInvoiceQuantities
                    {
                        ProjectPaymentId = invoiceId,
                        ProjectOrderLineItemId = i.ProjectOrderLineItemId,
                        Quantity = i.InvoiceQty,
                        Amount = i.InvoiceAmount,
                        Tax = i.InvoiceTax
                    }));

            context.SaveChanges();
        }

        /// <summary>
        /// Builds new ProjectSalesPeople objects for the project's salesperson rows.
        /// InvoiceGrandTotal is set to the total of the project's other invoices plus
        /// thisInvoiceTotal, and the percent complete is computed against each row's original grand
        /// total. Nothing is saved here.
        /// </summary>
        public async Task<List<ProjectSalesPeople>> GetSalespersonInvoiceUpdatesAsync(int projectId, int excludeInvoiceId, decimal thisInvoiceTotal)
        {
            // Excluding the invoice being saved keeps it from counting twice, since its total
            // arrives as thisInvoiceTotal. Null tax counts as 0; other invoices of 6,000 plus this
            // one at 2,000 give 8,000.
            decimal otherInvoicesTotal = await context.ProjectPayments.AsNoTracking()
                .Where(p => p.ProjectId == projectId && p.ProjectPaymentId != excludeInvoiceId)
                .SumAsync(p => p.InvoiceAmount + (p.Tax ?? 0m));

            decimal grandTotal = otherInvoicesTotal + thisInvoiceTotal;

            // PercentCompleteForProject is a fraction rounded to four places: 8,000 against an
            // original 32,000 gives 0.25. A zero original total gives 0.
            return await context.ProjectSalesPeople
                .Where(sp => sp.ProjectId == projectId)
                .Select(sp => new ProjectSalesPeople
                {
                    ProjectSalesPeopleId = sp.ProjectSalesPeopleId,
                    ProjectId = sp.ProjectId,
                    SalespersonId = sp.SalespersonId,
                    DivisionId = sp.DivisionId,
                    CommissionCredit = sp.CommissionCredit,
                    Primary = sp.Primary,
                    SequenceNo = sp.SequenceNo,
                    OriginalGrandTotal = sp.OriginalGrandTotal,
                    InvoiceGrandTotal = grandTotal,
                    PercentCompleteForProject = sp.OriginalGrandTotal == 0 ? 0m : Math.Round(grandTotal / sp.OriginalGrandTotal, 4)
                })
                .ToListAsync();
        }

        /// <summary>
        /// Copies header fields from the business object onto the entity, and is shared by insert
        /// and update so both write the same columns. Flags become 1 or 0 shorts. Amount and tax
        /// are rounded to cents with halves away from zero, so 10.125 becomes 10.13. The serial and
        /// the ID are not set here.
        /// </summary>
        private static void ApplyInvoiceHeader(ProjectPayments entity, EMCustomerInvoice invoice, int userId)
        {
            entity.ProjectOrderId = invoice.ProjectOrderID;
            entity.ProjectId = invoice.ProjectID;
            entity.InvoiceNumber = invoice.InvoiceNumber;
            entity.InvoiceDate = invoice.InvoiceDate;
            entity.DueBy = invoice.DueDate;
            entity.PaymentType = invoice.PaymentType;
            entity.InvoiceAmount = Math.Round(invoice.Amount, 2, MidpointRounding.AwayFromZero);
            entity.Tax = Math.Round(invoice.Tax, 2, MidpointRounding.AwayFromZero);
            entity.UserId = userId;
            entity.SpecialText = invoice.SpecialText;
            entity.Qbinvoice = (short)(invoice.QBInvoice ? 1 : 0);
            entity.SentToAccounting = (short)(invoice.SentToQuickBooks ? 1 : 0);
            entity.ShowPartNumber = (short)(invoice.ShowPartNumber ? 1 : 0);
            entity.FinalInvoice = (short)(invoice.FinalInvoice ? 1 : 0);
            entity.CustomerPO = invoice.CustomerPONumber;
            // An invoice without a bill-to company stores a null BillToId.
            entity.BillToId = invoice.BillTo?.ID;
            entity.BillToAttn = invoice.Attention;
            entity.ShowStatement = (short)(invoice.ShowStatement ? 1 : 0);
            entity.RecordType = "Project";
            entity.DepositApplied = (short)(invoice.DepositApplied ? 1 : 0);
            entity.QbsalesTaxItem = invoice.QBSalesTaxItem;
            entity.HasCustomItems = invoice.HasCustomItems;
            entity.InvoiceByLineItem = invoice.InvoiceByLineItem;
        }

        /// <summary>
        /// Runs the stored procedure for one order on the context's own connection, opening it when
        /// closed. Each result row is mapped through AssociateData in reader order. A connection
        /// opened here is not closed by this method.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetForOrderGridAsync(int orderId)
        {
            var connection = context.Database.GetDbConnection();
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    await context.Database.OpenConnectionAsync();
                }

                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "spEM_CustomerInvoiceDetails";
                    var param = cmd.CreateParameter();
                    param.ParameterName = "@ord";
                    param.Value = orderId;
                    cmd.Parameters.Add(param);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        var invoices = new List<EMCustomerInvoice>();
                        while (await reader.ReadAsync())
                        {
                            var invoice = new EMCustomerInvoice();
                            invoice.AssociateData(reader);
                            invoices.Add(invoice);
                        }
                        return invoices;
                    }
                }
            }
        }

        /// <summary>
        /// Removes a candidate final invoice and all of its dependent records,
        /// optionally unlocking the order.
        /// Dependents are explicitly nulled or removed first inside a transaction.
        /// </summary>
        public async Task DeleteCustomerInvoiceAsync(EMCustomerInvoice invoice, bool orderLocked)
        {
            // Every change below is only tracked until the single SaveChangesAsync, so they all
            // commit together or none do.
            using (var tx = context.Database.BeginTransaction())
            {
                try
                {
                    // Order cleanup runs only for invoices with an order. Deposits, payments
                    // received and the invoice row are handled for every invoice.
                    if (invoice.ProjectOrderID != null)
                    {
                        // orderLocked comes from the caller. When it is true, the order is
                        // unlocked and its invoice date cleared through a key-only stub.
                        if (orderLocked)
                        {
                            var order = new ProjectOrderEntry
                            {
                                ProjectOrderId = invoice.ProjectOrderID.Value,
                                OrderLocked = 0,
                                OrderInvoiceDate = null
                            };
                            context.ProjectOrderEntry.Attach(order);
                            context.Entry(order).Property(o => o.OrderLocked).IsModified = true;
                            context.Entry(order).Property(o => o.OrderInvoiceDate).IsModified = true;
                        }

                        // Each stock item of the order is written back as allocated to the
                        // invoice's project, with ProjectId cleared. Only those two columns are
                        // marked modified.
                        foreach (var stockId in await context.InventoryStockItems
                            .Where(i => i.ProjectOrderId == invoice.ProjectOrderID.Value)
                            .Select(i => i.InventoryStockId)
                            .ToListAsync())
                        {
                            var stockItem = new InventoryStockItems
                            {
                                InventoryStockId = stockId,
                                AllocatedToProject = invoice.ProjectID,
                                ProjectId = null
                            };
                            context.InventoryStockItems.Attach(stockItem);
                            context.Entry(stockItem).Property(x => x.AllocatedToProject).IsModified = true;
                            context.Entry(stockItem).Property(x => x.ProjectId).IsModified = true;
                        }

                        // Both quantity tables are emptied for this invoice through key-only
                        // stubs, which deletes the rows without loading them.
                        var applied = await context.CustomInvoiceItemInvoiceQuantities
                            .Where(q => q.ProjectPaymentId == invoice.ID)
                            .Select(q => q.Id)
                            .ToListAsync();
                        context.CustomInvoiceItemInvoiceQuantities.RemoveRange(
                            applied.Select(id => new CustomInvoiceItemInvoiceQuantities { Id = id }));

                        var appliedOrderItems = await context.ProjectOrderItemInvoiceQuantities
                            .Where(q => q.ProjectPaymentId == invoice.ID)
                            .Select(q => q.Id)
                            .ToListAsync();
                        context.ProjectOrderItemInvoiceQuantities.RemoveRange(
                            appliedOrderItems.Select(id => new ProjectOrderItemInvoiceQuantities { Id = id }));

                        // order items still pointing at this invoice become uninvoiced
                        foreach (var lineId in await context.ProjectOrderItems
                            .Where(o => o.ProjectOrderId == invoice.ProjectOrderID
                                     && o.ProjectPaymentId == invoice.ID)
                            .Select(o => o.ProjectOrderLineItemId)
                            .ToListAsync())
                        {
                            // Only ProjectPaymentId is marked modified, so the stub's other
                            // default values are not written.
                            var item = new ProjectOrderItems
                            {
                                ProjectOrderLineItemId = lineId,
                                ProjectPaymentId = null
                            };
                            context.ProjectOrderItems.Attach(item);
                            context.Entry(item).Property(x => x.ProjectPaymentId).IsModified = true;
                        }
                    }

                    // dissociate deposits rather than delete them
                    foreach (var depositId in await context.Deposits.Where(d => d.ProjectPaymentId == invoice.ID)
                                                                    .Select(d => d.DepositId)
                                                                    .ToListAsync())
                    {
                        var deposit = new Deposits { DepositId = depositId, ProjectPaymentId = null };
                        context.Deposits.Attach(deposit);
                        context.Entry(deposit).Property(d => d.ProjectPaymentId).IsModified = true;
                    }

                    // remove payments received made against this invoice
                    var paymentReceivedIds = (await context.ProjectPaymentsReceived
                                                           .Where(p => p.ProjectPaymentId == invoice.ID)
                                                           .Select(p => p.ProjectPaymentReceivedId)
                                                           .ToArrayAsync())
                                                           .Select(id => new ProjectPaymentsReceived { ProjectPaymentReceivedId = id })
                                                           .ToList();
                    context.ProjectPaymentsReceived.RemoveRange(paymentReceivedIds);

                    // The invoice row is deleted by key alone through a stub, in the same save as
                    // its dependents.
                    var invoiceRecord = new ProjectPayments { ProjectPaymentId = invoice.ID };
                    context.ProjectPayments.Remove(invoiceRecord);

                    await context.SaveChangesAsync();

                    tx.Commit();              
                }
                catch
                {
                    // The rollback undoes nothing already written because the save is the only
                    // write. The new exception carries the invoice ID in its message and does not
                    // attach the original as its inner exception.
                    tx.Rollback();
                    throw new Exception(string.Format("EMCustomerInvoiceRepository - DeleteCustomerInvoiceAsync: Error occured when trying to delete Invoice with ID {0}", invoice.ID));
                }
            }
        }

        /// <summary>
        /// Deletes one payment received by key. When credit is true, the item account rows whose
        /// CreditId is that payment are deleted too, and both go out in one SaveChangesAsync.
        /// </summary>
        public async Task DeleteCustomerPaymentCreditAsync(int paymentId, bool credit)
        {
            var payment = new ProjectPaymentsReceived { ProjectPaymentReceivedId = paymentId };
            context.ProjectPaymentsReceived.Remove(payment);

            if (credit)
            {
                var accountRows = await context.ProjectInvoiceItemAccount
                    .Where(p => p.CreditId == paymentId)
                    .Select(p => p.ProjectInvoiceItemAccountId)
                    .ToArrayAsync();

                // With no matching account rows, nothing extra is queued.
                if (accountRows.Any())
                {
                    var rows = accountRows
                        .Select(id => new ProjectInvoiceItemAccount { ProjectInvoiceItemAccountId = id })
                        .ToList();

                    context.ProjectInvoiceItemAccount.RemoveRange(rows);
                }
            }

            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Writes the grid-editable fields of one invoice. Find returns an already tracked instance
        /// when the context has one and queries otherwise. SentToAccounting and SentToAccounting2
        /// both take the same flag.
        /// </summary>
        public void UpdateFromCustomerInvoiceGrid(EMCustomerInvoice inv)
        {
            var invProject = context.ProjectPayments.Find(inv.ID);
            if (invProject == null)
                throw new Exception(string.Format("EMCustomerInvoiceRepository - UpdateFromCustomerInvoiceGrid: Could not find Invoice with ID {0}", inv.ID));

            invProject.InvoiceNumber = inv.InvoiceNumber;
            invProject.InvoiceDate = inv.InvoiceDate;
            invProject.DueBy = inv.DueDate;
            invProject.SentToAccounting = (short)(inv.SentToQuickBooks ? 1 : 0);
            invProject.Qbinvoice = (short)(inv.QBInvoice ? 1 : 0);
            invProject.ShowPartNumber = (short)(inv.ShowPartNumber ? 1 : 0);
            invProject.CustomerPO = inv.CustomerPONumber;
            invProject.DiscountAmount = inv.DiscountAmount;
            invProject.SentToAccounting2 = (short)(inv.SentToQuickBooks ? 1 : 0);
            context.SaveChanges();
        }

        /// <summary>
        /// The customers of a division that have an invoice not fully paid (payments, credits and
        /// discount below amount plus tax): the invoices' bill-to companies, or with billTo false
        /// their end users; ID and name, for the batch payments screen's customer list.
        /// </summary>
        public async Task<List<EMCompany>> GetCustomersWithOpenInvoicesAsync(int corporateDivisionId, bool billTo)
        {
            // An invoice belongs to the division through whichever of project, service ticket or
            // service agreement it has. It is open when amount plus tax exceeds payments plus
            // credits plus discount, with nulls taken as 0. For example, 1,000 plus 80 tax, with
            // 900 paid and 50 discount, leaves 130 owed, so it is open.
            var open = context.ProjectPayments.AsNoTracking()
                .Where(i => (i.Project != null && i.Project.CorporateDivisionId == corporateDivisionId)
                         || (i.ServiceTicket != null && i.ServiceTicket.CorporateDivisionID == corporateDivisionId)
                         || (i.ServiceAgreement != null && i.ServiceAgreement.CorporateDivisionId == corporateDivisionId))
                .Where(i => i.InvoiceAmount + (i.Tax ?? 0) >
                            i.PaymentsReceived.Sum(r => (r.PaymentAmount ?? 0) + (r.CreditAmount ?? 0)) + (i.DiscountAmount ?? 0));
            // Bill-to falls back to the order's company when the invoice has none, and end user
            // falls back to the project's company. Either can still be null, and those are dropped
            // below.
            var companyIds = billTo
                ? open.Select(i => i.BillToId ?? i.Order.CompanyId)
                : open.Select(i => i.EndUserId ?? (int?)i.Project.CompanyId);
            // The distinct IDs are loaded first and then used as a Contains filter in the company
            // query.
            var ids = await companyIds.Where(id => id != null).Distinct().ToListAsync();
            return await context.Companies.AsNoTracking()
                .Where(c => ids.Contains(c.CompanyId))
                .Select(c => new EMCompany { ID = c.CompanyId, Name = c.CompanyName })
                .ToListAsync();
        }

        /// <summary>
        /// Reads invoice records for collections from a stored procedure on the context's
        /// connection, with a 60 second command timeout. Every parameter is always sent, with fixed
        /// values standing in for empty filters.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetInvoiceInfoForCollectionsAsync(HashSet<int> companyIds = null, bool billTo = true, int? corporateDivisionId = null)
        {
            var connection = context.Database.GetDbConnection();
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    await context.Database.OpenConnectionAsync();
                }

                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandTimeout = 60;
                    cmd.CommandText = "spEM_CustomerInvoiceDetailsRecordOnly";

                    var paramCompanyIds = cmd.CreateParameter();
                    paramCompanyIds.ParameterName = "@companyIds";
                    // A set of IDs goes as one comma-joined string, such as {4, 9} giving "4,9". A
                    // null or empty set sends "-3" instead.
                    paramCompanyIds.Value = companyIds != null && companyIds.Count > 0
                        ? string.Join(",", companyIds)
                        : "-3";
                    cmd.Parameters.Add(paramCompanyIds);

                    var paramBillTo = cmd.CreateParameter();
                    paramBillTo.ParameterName = "@billTo";
                    paramBillTo.Value = billTo;
                    cmd.Parameters.Add(paramBillTo);

                    var paramCorpDivId = cmd.CreateParameter();
                    paramCorpDivId.ParameterName = "@corpDivId";
                    // A null division is sent as -1.
                    paramCorpDivId.Value = corporateDivisionId ?? -1;
                    cmd.Parameters.Add(paramCorpDivId);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        var invoices = new List<EMCustomerInvoice>();
                        while (await reader.ReadAsync())
                        {
                            var invoice = new EMCustomerInvoice();
                            invoice.AssociateData(reader);
                            invoices.Add(invoice);
                        }
                        return invoices;
                    }
                }
            }
        }

        /// <summary>
        /// Reads invoices for several orders through one stored procedure call, using the same
        /// connection handling and timeout as the collections reader.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetInvoicesForSpecifiedOrderIDsAsync(HashSet<int> orderIds)
        {
            var connection = context.Database.GetDbConnection();
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    await context.Database.OpenConnectionAsync();
                }

                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandTimeout = 60;
                    cmd.CommandText = "spEM_CustomerInvoiceDetailsForSpecifiedOrders";

                    var paramOrderIds = cmd.CreateParameter();
                    paramOrderIds.ParameterName = "@orderIds";
                    // Order IDs go comma-joined, and a null or empty set sends "-3".
                    paramOrderIds.Value = orderIds != null && orderIds.Count > 0
                        ? string.Join(",", orderIds)
                        : "-3";
                    cmd.Parameters.Add(paramOrderIds);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        var invoices = new List<EMCustomerInvoice>();
                        while (await reader.ReadAsync())
                        {
                            var invoice = new EMCustomerInvoice();
                            invoice.AssociateData(reader);
                            invoices.Add(invoice);
                        }
                        return invoices;
                    }
                }
            }
        }

        /// <summary>
        /// Sets SentToAccounting to 1 on each given invoice by attaching key-only stubs, without
        /// loading them. A null or empty set throws instead of doing nothing.
        /// </summary>
        public async Task MarkAsSentAsync(HashSet<int> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMCustomerInvoiceRepository - MarkAsSentAsync: No Invoices were selected to mark as sent.");
            }

            foreach (int id in ids)
            {
                var invoice = new ProjectPayments { ProjectPaymentId = id };
                context.ProjectPayments.Attach(invoice);
                // The value is set after Attach, and the property is marked modified explicitly,
                // so it is written even though Attach tracks the stub as unchanged.
                invoice.SentToAccounting = 1;
                context.Entry(invoice).Property(x => x.SentToAccounting).IsModified = true;
            }
            await context.SaveChangesAsync();
        }

        public async Task<List<EMCustomerInvoice>> GetCustomerInvoicesToSendToQBAsync(int corpDivId)
        {
            var connection = context.Database.GetDbConnection();
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    await context.Database.OpenConnectionAsync();
                }
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = Properties.Resources.SPEMInvoicesToSendToAccounting;

                    var paramCorpDivId = cmd.CreateParameter();
                    paramCorpDivId.ParameterName = "@corpDivId";
                    paramCorpDivId.Value = corpDivId;
                    cmd.Parameters.Add(paramCorpDivId);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        var invoices = new List<EMCustomerInvoice>();
                        while (await reader.ReadAsync())
                        {
                            var invoice = new EMCustomerInvoice();
                            invoice.AssociateData(reader);
                            invoices.Add(invoice);
                        }
                        return invoices;
                    }
                }
            }
        }

        /// <summary>
        /// A non-positive ID returns null without a query, and an ID with no row also gives null.
        /// Only the number, date and the two accounting-side IDs are read, untracked.
        /// </summary>
        public async Task<EMCustomerInvoice> GetInvoiceToQueryQBAsync(int invId)
        {
            if (invId <= 0)
            {
                return null;
            }

            return await context.ProjectPayments
                .AsNoTracking()
                .Where(p => p.ProjectPaymentId == invId)
                .Select(p => new EMCustomerInvoice
                {
                    ID = p.ProjectPaymentId,
                    InvoiceNumber = p.InvoiceNumber,
                    InvoiceDate = p.InvoiceDate,
                    QuickBooksInvoiceID = p.TxnId,
                    QBOnlineInvoiceID = p.QblistId
                })
                .FirstOrDefaultAsync();
        }

        // The next serial for a new invoice of the project: one past the invoices it already has.
        private async Task<string> GetNextCustomerInvoiceNumberAsync(int? projectId)
        {
            // With a null projectId, EF Core compares with IS NULL, so invoices without a project
            // are counted.
            return (await context.ProjectPayments.CountAsync(p => p.ProjectId == projectId) + 1).ToString();
        }

        /// <summary>
        /// FirstOrDefaultAsync returns the already tracked row when there is one. An unknown ID
        /// writes nothing.
        /// </summary>
        private async Task MarkDepositsAppliedAsync(int invoiceId, bool depositApplied)
        {
            var invoice = await context.ProjectPayments.FirstOrDefaultAsync(p => p.ProjectPaymentId == invoiceId);
            if (invoice == null)
                return;
            invoice.DepositApplied = (short)(depositApplied ? 1 : 0);
            await context.SaveChangesAsync();
        }

        // The invoice's custom item quantities are replaced by the items' invoiced quantities and
        // amounts; items not invoiced on it get no row.
        private async Task ReplaceCustomItemsAsync(int invoiceId, List<EMCustomInvoiceItem> customItems)
        {
            // Existing rows are loaded and marked deleted before the adds, and both go out in the
            // one save at the end.
            context.CustomInvoiceItemInvoiceQuantities.RemoveRange(
                await context.CustomInvoiceItemInvoiceQuantities.Where(q => q.ProjectPaymentId == invoiceId).ToListAsync());
            // Items with an ID of 0 or less, or with a zero quantity, are skipped. Negative
            // quantities are kept.
            foreach (var item in customItems.Where(i => i.ID > 0 && i.InvoiceQty != 0))
            {
                context.CustomInvoiceItemInvoiceQuantities.Add(new CustomInvoiceItemInvoiceQuantities
                {
                    ProjectPaymentId = invoiceId,
                    CustomInvoiceItemId = item.ID,
                    Quantity = item.InvoiceQty,
                    Amount = item.InvoiceAmount
                });
            }
            await context.SaveChangesAsync();
        }

        // The inventory allocated to the order's items is released, as the inventory repository
        // releases an order's allocations.
        private async Task ReleaseInventoryAsync(int orderId)
        {
            // Every line item of the order is released, not only those on this invoice.
            var itemIds = await context.ProjectOrderItems
                .Where(i => i.ProjectOrderId == orderId)
                .Select(i => i.ProjectOrderLineItemId)
                .ToListAsync();
            // The inventory repository is given this same context, so its work runs on the open
            // transaction. The caller saves right after.
            await new EMInventoryRepository(context).ReleaseAllocatedInventoryAsnyc(orderId, itemIds.ToHashSet());
        }

        // This model keeps no stored order totals: an order's total and invoiced total are summed
        // from its items and invoices when read (GetCustomerOrder), so there is
        // nothing to write here.
        private Task UpdateOrderTotalAsync(int orderId) => Task.CompletedTask;

        private Task UpdateOrderInvoicedTotalAsync(int orderId, decimal invoiceTotal) => Task.CompletedTask;

        // Open invoices: at least 0.05 still owed after payments and credits (whose signs are
        // ignored), in the division through the record type's parent when one is given.
        internal static IQueryable<ProjectPayments> QueryOpenInvoices(EMDataContext context, int? corporateDivisionId)
        {
            // The cast to decimal? lets an invoice with no payments sum to null, which is taken as
            // 0. Tax is not added here. For example, 500 invoiced with 400 paid and a -60 credit
            // counts 460 received, leaving 40, so it is open; 499.96 received leaves 0.04, so it
            // is not.
            var query = context.ProjectPayments.AsNoTracking()
                .Where(p => p.InvoiceAmount > 0
                    && p.InvoiceAmount - (p.PaymentsReceived.Sum(pr => (decimal?)(Math.Abs(pr.PaymentAmount ?? 0) + Math.Abs(pr.CreditAmount ?? 0))) ?? 0) >= 0.05m);
            if (corporateDivisionId.HasValue)
            {
                int corpDivId = corporateDivisionId.Value;
                // The record type picks which parent's division is tested. Any other record type
                // never matches when a division is given.
                query = query.Where(p => (p.RecordType == "Project" && p.Project.CorporateDivisionId == corpDivId)
                    || (p.RecordType == "Service Ticket" && p.ServiceTicket.CorporateDivisionID == corpDivId)
                    || (p.RecordType == "Service Agreement" && p.ServiceAgreement.CorporateDivisionId == corpDivId));
            }
            return query;
        }
    }
}
