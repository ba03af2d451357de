/*
 * Reads and writes customer payment and credit rows through an Entity Framework Core context,
 * converting between ProjectPaymentsReceived records and EMCustomerPayment objects. Get, Save and
 * UpdateCredit load or insert tracked entities and save at once. The batch methods attach key-only
 * stub entities, flag just the columns they change, and commit in one SaveChangesAsync call. The
 * export queries pick rows whose own SentToAccounting is 0 while their invoice's is 1;
 * MarkAsSentAsync and UpdateWithQBIDAsync later set that flag to 1. The methods share the one
 * injected context, so entities it tracks carry over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Implements both the payment-specific repository interface and the generic object repository
    /// for EMCustomerPayment, so callers can reach the same instance through either abstraction.
    /// </summary>
    public class EMCustomerPaymentRepository : IEMCustomerPaymentRepository, IEMObjectRepository<EMCustomerPayment>
    {
        /// <summary>
        /// Context handed in by the constructor and kept for the repository's lifetime; entities it
        /// tracks stay tracked across method calls, which the Local lookup in UpdateWithQBIDAsync
        /// depends on.
        /// </summary>
        private EMDataContext context;

        public EMCustomerPaymentRepository(EMDataContext _context)
        {
            context = _context;
        }

        public EMCustomerPayment Add(EMCustomerPayment entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMCustomerPayment entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads one payment by primary key, with its invoice, project and user loaded eagerly in
        /// the same query, and converts it.
        /// </summary>
        public EMCustomerPayment Get(int entityID)
        {
            ProjectPaymentsReceived foundPayment = context.ProjectPaymentsReceived
                .Include(p => p.Invoice)
                .Include(p => p.Project)
                .Include(p => p.User)
                .Where(i => i.ProjectPaymentReceivedId == entityID)
                .FirstOrDefault();

            // An unknown ID yields null rather than an exception, so callers must check the result
            // before using it.
            if (foundPayment == null)
            {
                return null;
            }
            EMCustomerPayment payment = EMCustomerPayment.Convert(foundPayment);
            return payment;
        }

        /// <summary>
        /// Returns unsent payments (SentToAccounting 0) whose invoice has been sent
        /// (SentToAccounting 1), with no division or IsCredit filter, so credits and every division
        /// are included.
        /// </summary>
        public List<EMCustomerPayment> GetAllPendingPayments()
        {
            List<ProjectPaymentsReceived> foundPayments = null;
            // Any query failure is caught and reported as null, so a null return means the
            // database call failed while an empty list means no row matched.
            try
            {
                foundPayments = context.ProjectPaymentsReceived
                    .Include(p => p.Invoice)
                    .Include(p => p.Project)
                    .Include(p => p.User)
                    .Where(p => p.SentToAccounting == 0 && p.Invoice.SentToAccounting == 1)
                    .ToList();
            }
            catch (Exception)
            {
                return null;
            }
            if (foundPayments == null)
            {
                return new List<EMCustomerPayment>();
            }
            List<EMCustomerPayment> payments = new List<EMCustomerPayment>();
            // Records are converted one at a time and keep the order the database returned them
            // in.
            foreach (ProjectPaymentsReceived paymentReceived in foundPayments)
            {
                EMCustomerPayment payment = EMCustomerPayment.Convert(paymentReceived);
                payments.Add(payment);
            }
            return payments;
        }

        /// <summary>
        /// Inserts a new row built from the business object and saves at once; a null entity
        /// returns null without touching the database. entity.Invoice and entity.Project must be
        /// non-null, since their IDs are read directly.
        /// </summary>
        public EMCustomerPayment Save(EMCustomerPayment entity)
        {
            if (entity == null)
            {
                return null;
            }
            ProjectPaymentsReceived record = new ProjectPaymentsReceived();
            // ProjectPaymentId is the foreign key to the invoice (ProjectPayments) row, so it
            // takes the invoice's ID; the payment's own key is ProjectPaymentReceivedId and is not
            // set here.
            record.ProjectPaymentId = entity.Invoice.ID;
            record.ProjectId = entity.Project.ID;
            record.CreditAmount = entity.CreditAmount;
            record.CreditReason = entity.CreditReason;
            record.CreateDate = entity.CreateDate;
            // Convert.ToInt16 turns the flag into the 0/1 short value the column stores.
            record.IsCredit = Convert.ToInt16(entity.IsCredit);
            // The business object's export flag is stored in the SentToAccounting column.
            record.SentToAccounting = Convert.ToInt16(entity.SentToQuickBooks);
            record.UserId = entity.UserId;
            record.ReceivedBy = entity.ReceivedBy;
            record.PaidBy = entity.PaymentMethod;
            record.ReferenceNumber = entity.ReferenceNumber;
            record.Received = entity.ReceivedDate;
            // Comparing with == true maps both false and null to 0, so this method always writes 0
            // or 1, never null.
            record.Overpayment = (short?)(entity.Overpayment == true ? 1 : 0);
             record.CreditTax = entity.CreditTax;
            context.ProjectPaymentsReceived.Add(record);
            // The returned object is converted from the record after SaveChanges, so it includes
            // any values EF writes back to the entity on insert.
            context.SaveChanges();

            return EMCustomerPayment.Convert(record);
        }

        /// <summary>
        /// Inserts a batch of received payments and, in the same final save, completes the
        /// requested orders and projects and expires their unordered quotes. All reads happen first
        /// and only collect IDs; every change after that is an insert or a key-only stub update,
        /// and nothing reaches the database until the SaveChangesAsync at the end.
        /// </summary>
        public async Task SaveBatchPaymentsAsync(
            List<EMCustomerPayment> payments,
            HashSet<int> orderIdsToComplete,
            HashSet<int> projectIdsToComplete)
        {
            // A null list becomes empty, so orders and projects can still be completed with no
            // payments. The now read next is shared by every CreateDate fallback, CompletedOn and
            // CompletedDate in the batch, so all of them carry one timestamp.
            if (payments == null) payments = new List<EMCustomerPayment>();

            // Normalize timestamp to be safe
            var now = DateTime.Now;

            // ---------------------------------------------------------
            // 1. Pre-Flight: Find Sibling Orders (If flagged to Complete)
            // ---------------------------------------------------------
            HashSet<int> requestedOrderIds = orderIdsToComplete ?? new HashSet<int>();
            // Null ID sets become empty sets, which skips the matching lookups below.
            HashSet<int> requestedProjectIds = projectIdsToComplete ?? new HashSet<int>();

            HashSet<int> ordersToPropagate;
            // Starts empty and is replaced only when there are projects to complete, so step 5
            // does nothing otherwise.
            List<int> quotesToExpireQueue = new List<int>();

            // A. Requested Orders that aren't already complete
            if (requestedOrderIds.Count > 0)
            {
                // Keeps only requested order IDs that exist and are not already complete
                // (OrderComplete != 1). IDs missing from the table drop out here, so each stub
                // attached later points at a real row.
                var projectIdsFromOrders = await context.ProjectOrderEntry
                    .AsNoTracking()
                    .Where(o => requestedOrderIds.Contains(o.ProjectOrderId) && o.OrderComplete != 1)
                    .Select(o => o.ProjectOrderId)
                    .ToListAsync();
                // The list holds ProjectOrderId values, which become the first members of the set
                // of orders to complete.
                ordersToPropagate = new HashSet<int>(projectIdsFromOrders);
            }
            else
            {
                ordersToPropagate = new HashSet<int>();
            }

            // B. Requested Projects that aren't already complete
            HashSet<int> projectIds;
            // Same filter for projects: requested IDs that exist and have Completed != 1. A
            // project that is already complete keeps its stored CompletedDate.
            if (requestedProjectIds.Count > 0)
            {
                var projectIdsFromQuotes = await context.Projects
                    .AsNoTracking()
                    .Where(p => requestedProjectIds.Contains(p.ProjectId) && p.Completed != 1)
                    .Select(p => p.ProjectId)
                    .ToListAsync();
                projectIds = new HashSet<int>(projectIdsFromQuotes);
            }
            else
            {
                projectIds = new HashSet<int>();
            }

            // Find Orders linked to ANY Project in our list that aren't already complete
            if (projectIds.Count > 0)
            {
                // Adds every open order that belongs to any project being completed, so completing
                // a project also completes its orders; the HashSet union drops orders already
                // requested directly. Example: requested orders {5} plus project 9 owning open
                // orders 5 and 7 gives ordersToPropagate {5, 7}.
                var projectIdsFromOrders = await context.ProjectOrderEntry
                    .AsNoTracking()
                    .Where(o => projectIds.Contains((int)o.ProjectId) && o.OrderComplete != 1)
                    .Select(o => o.ProjectOrderId)
                    .ToListAsync();
                ordersToPropagate.UnionWith(projectIdsFromOrders);

                // Find valid Quotes linked to ANY Projects in our list that have no Order
                var quotesToExpire = await context.ProjectQuotes
                    .AsNoTracking()
                    .Where(q => q.Valid == 1 && projectIds.Contains((int)q.ProjectId) &&
                                !context.ProjectOrderEntry.Any(o => o.ProjectQuoteId == q.ProjectQuoteId))
                    .Select(q => q.ProjectQuoteId)
                    .ToListAsync();
                // Example: project 9 with valid quotes 20, which an order references, and 21,
                // which none does, queues only 21; quotes that turned into orders stay valid.
                quotesToExpireQueue = quotesToExpire;
            }

            // ---------------------------------------------------------
            // 2. Attached Mode: Insert Payment Records & Update Discounts
            // ---------------------------------------------------------
            var distinctInvoiceIds = new HashSet<int>();

            // Each payment becomes a new row whose IsCredit, SentToAccounting, Overpayment and
            // CreditTax are forced to 0, so every batch row is a plain, unsent payment. A
            // CreateDate left at default(DateTime) is replaced with the shared now.
            foreach (var p in payments)
            {
                // A. Add Payment
                var record = new ProjectPaymentsReceived
                {
                    ProjectPaymentId = p.InvoiceID,
                    ProjectId = p.ProjectID,
                    ServiceTicketId = p.ServiceTicketID,
                    ServiceAgreementId = p.ServiceAgreementID,
                    PaymentAmount = p.Amount,
                    PaidBy = p.PaymentMethod,
                    ReferenceNumber = p.ReferenceNumber,
                    Received = p.ReceivedDate,
                    ReceivedBy = p.ReceivedBy,
                    UserId = p.UserId,
                    CreateDate = (p.CreateDate == default(DateTime)) ? now : p.CreateDate,
                    IsCredit = 0,
                    SentToAccounting = 0,
                    Overpayment = 0,
                    CreditTax = 0,
                };

                // Discount amount and account are copied only as a pair, when an account is given;
                // a DiscountAmount without a DiscountAccountID is not stored on the row.
                if (p.DiscountAccountID != null)
                {
                    record.DiscountAmount = p.DiscountAmount;
                    record.DiscountAccountId = p.DiscountAccountID;
                }

                // The discount class is copied on its own, whether or not a discount account was
                // given.
                if (p.DiscountClassID != null)
                {
                    record.DiscountClassId = p.DiscountClassID;
                }

                // Add only queues the insert; nothing is written until the final SaveChangesAsync.
                context.ProjectPaymentsReceived.Add(record);

                // B. Queue Invoice Update (First discounted occurrence only)
                if (p.DiscountAccountID != null && p.DiscountAmount > 0 && distinctInvoiceIds.Add(p.InvoiceID))
                {
                    // Only the first discounted payment per invoice updates that invoice, because
                    // distinctInvoiceIds.Add returns false for repeats. It is checked last, so a
                    // payment without a discount does not claim the invoice. This also prevents a
                    // second Attach of the same key, which EF rejects. Example: two payments on
                    // invoice 12 with discounts 5 and 8 write DiscountAmount 5.
                    var invToUpdate = new ProjectPayments { ProjectPaymentId = p.InvoiceID };
                    // Attach puts the key-only stub in the Unchanged state without loading the
                    // invoice, so only the column flagged below goes into the UPDATE. No invoice
                    // with this key may already be tracked by the context, or Attach throws.
                    context.ProjectPayments.Attach(invToUpdate);

                    var invEntry = context.Entry(invToUpdate);
                    invEntry.Property(x => x.DiscountAmount).CurrentValue = p.DiscountAmount;
                    // Flagging the property explicitly makes sure DiscountAmount is part of the
                    // UPDATE statement.
                    invEntry.Property(x => x.DiscountAmount).IsModified = true;
                }
            }

            // ---------------------------------------------------------
            // 3. Queue Order Completions (If requested)
            // ---------------------------------------------------------
            if (ordersToPropagate.Count > 0)
            {
                // Each ID here came from a query that found the order open. Orders that were
                // already complete never get a stub, so their original CompletedOn is kept.
                foreach (var orderId in ordersToPropagate)
                {
                    // Stub method to avoid tracking conflicts
                    var order = new ProjectOrderEntry { ProjectOrderId = orderId };
                    // Attach requires that no order with this key is already tracked by this
                    // context.
                    context.ProjectOrderEntry.Attach(order);

                    var entry = context.Entry(order);

                    // Mark as Completed
                    entry.Property(x => x.OrderComplete).CurrentValue = 1;
                    entry.Property(x => x.OrderComplete).IsModified = true;

                    entry.Property(x => x.CompletedOn).CurrentValue = now;
                    entry.Property(x => x.CompletedOn).IsModified = true;
                }
            }

            // ---------------------------------------------------------
            // 4. Queue Project Completions (If requested)
            // ---------------------------------------------------------
            if (projectIds.Count > 0)
            {
                // Project stubs get Completed 1 and CompletedDate now. Only projects found open in
                // step B are in projectIds, so requested projects that are already complete are
                // untouched.
                foreach (var projectId in projectIds)
                {
                    // Use the stub method to mark project as queued for completion
                    var project = new Projects { ProjectId = projectId };
                    context.Projects.Attach(project);

                    var entry = context.Entry(project);

                    // Mark as Completed
                    entry.Property(x => x.Completed).CurrentValue = 1;
                    entry.Property(x => x.Completed).IsModified = true;

                    entry.Property(x => x.CompletedDate).CurrentValue = now;
                    entry.Property(x => x.CompletedDate).IsModified = true;
                }
            }

            // ---------------------------------------------------------
            // 5. Queue Quote Expiration (If requested)
            // ---------------------------------------------------------
            if (quotesToExpireQueue.Count > 0)
            {
                // Each queued quote gets Valid 0 and MostLikely 0 in an UPDATE that touches just
                // those two columns.
                foreach (var quoteId in quotesToExpireQueue)
                {
                    // Stub method to avoid tracking conflicts
                    var quote = new ProjectQuotes { ProjectQuoteId = quoteId };
                    context.ProjectQuotes.Attach(quote);

                    var entry = context.Entry(quote);

                    // Mark as Invalid
                    entry.Property(x => x.Valid).CurrentValue = 0;
                    entry.Property(x => x.Valid).IsModified = true;
                    // Clear Most Likely flag
                    entry.Property(x => x.MostLikely).CurrentValue = 0;
                    entry.Property(x => x.MostLikely).IsModified = true;
                }
            }

            // The payment inserts and every stub update go to the database in this one call. If a
            // stub's row has disappeared since the lookups, EF Core raises a concurrency
            // exception, because that UPDATE affects no rows.
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Overwrites the credit fields of the row with credit.ID and returns the converted result.
        /// Unlike Save, it leaves ProjectPaymentId, ProjectId, UserId and ReceivedBy as stored.
        /// </summary>
        public EMCustomerPayment UpdateCredit(EMCustomerPayment credit)
        {
            ProjectPaymentsReceived foundPayment = context.ProjectPaymentsReceived
                .Where(i => i.ProjectPaymentReceivedId == credit.ID)
                .SingleOrDefault();

            // credit.ID must match a stored row, since the query result is used directly.
            foundPayment.CreditAmount = credit.CreditAmount;
            foundPayment.CreditReason = credit.CreditReason;
            foundPayment.CreateDate = credit.CreateDate;
            foundPayment.IsCredit = Convert.ToInt16(credit.IsCredit);
            foundPayment.SentToAccounting = Convert.ToInt16(credit.SentToQuickBooks);
            foundPayment.PaidBy = credit.PaymentMethod;
            foundPayment.ReferenceNumber = credit.ReferenceNumber;
            foundPayment.Received = credit.ReceivedDate;
            foundPayment.Overpayment = (short?)(credit.Overpayment == true ? 1 : 0);
            foundPayment.CreditTax = credit.CreditTax;

            // The entity is already tracked from the query. Update sets its state to Modified, so
            // every column is marked changed and the whole row is rewritten.
            context.ProjectPaymentsReceived.Update(foundPayment);
            context.SaveChanges();

            return EMCustomerPayment.Convert(foundPayment);
        }

        /// <summary>
        /// Marks one payment as sent by loading it tracked and setting SentToAccounting to 1.
        /// Single throws when no row, or more than one row, matches currentPayment.ID. The entity
        /// stays tracked after the save.
        /// </summary>
        public void UpdatePaymentTransactionDetails(EMCustomerPayment currentPayment)
        {
            ProjectPaymentsReceived foundPayment = context.ProjectPaymentsReceived
                .Where(x => x.ProjectPaymentReceivedId == currentPayment.ID)
                .Single();

            foundPayment.SentToAccounting = 1;

            context.SaveChanges();
        }

        /// <summary>
        /// Sets SentToAccounting to 1 for each given ID without loading the rows, then writes them
        /// all in one save. A null or empty set throws instead of returning quietly.
        /// </summary>
        public async Task MarkAsSentAsync(HashSet<int> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMCustomerPaymentRepository - MarkAsSentAsync: No Payments were selected to mark as sent.");
            }

            // Tell EF: "I am going to update these specific rows"
            foreach (var id in ids)
            {
                // Attach requires that no payment with this ID is already tracked by the context,
                // for example one loaded earlier by Get or UpdatePaymentTransactionDetails.
                var payment = new ProjectPaymentsReceived { ProjectPaymentReceivedId = id };
                context.ProjectPaymentsReceived.Attach(payment);

                // Tell EF: "Specifically, only the SentToAccounting column has changed"
                payment.SentToAccounting = 1;
                // The assignment comes after Attach, so the stub's other default values are never
                // written; flagging the property is what sends this column.
                context.Entry(payment).Property(x => x.SentToAccounting).IsModified = true;
            }

            await context.SaveChangesAsync();
        }

        

        /// <summary>
        /// Lists one division's unsent, non-credit payments whose invoice has been sent, projecting
        /// straight into EMCustomerPayment inside the query so no entities are tracked. The
        /// division is read from the record that the invoice's RecordType names: the project, the
        /// service ticket or the service agreement. Any other RecordType matches no division and is
        /// excluded.
        /// </summary>
        public async Task<List<EMCustomerPayment>> GetCustomerPaymentsToSendToQBAsync(int corpDivId)
        {
            // In the projection, a null Amount or Tax becomes 0. Project is null when the payment
            // has no ProjectId, and Order or BillTo is null when the invoice lacks that ID.
            return await context.ProjectPaymentsReceived
                .AsNoTracking()
                .Where(p => p.SentToAccounting == 0
                         && p.IsCredit == 0
                         && p.Invoice.SentToAccounting == 1
                         && ((p.Invoice.RecordType == "Project" && p.Project.CorporateDivisionId == corpDivId)
                             || (p.Invoice.RecordType == "Service Ticket" && p.Invoice.ServiceTicket.CorporateDivisionID == corpDivId)
                             || (p.Invoice.RecordType == "Service Agreement" && p.Invoice.ServiceAgreement.CorporateDivisionId == corpDivId)))
                .Select(p => new EMCustomerPayment
                {
                    ID = p.ProjectPaymentReceivedId,
                    ReceivedDate = p.Received,
                    ReceivedBy = p.ReceivedBy,
                    ReferenceNumber = p.ReferenceNumber,
                    PaymentMethod = p.PaidBy,
                    Amount = p.PaymentAmount ?? 0,
                    CreateDate = p.CreateDate,
                    InvoiceID = p.ProjectPaymentId,
                    ProjectID = p.ProjectId,
                    ServiceAgreementID = p.ServiceAgreementId,
                    ServiceTicketID = p.ServiceTicketId,
                    Project = p.ProjectId == null ? null : new EMProject
                    {
                        ID = p.Project.ProjectId,
                        ProjectName = p.Project.ProjectName,
                        JobNumber = p.Project.JobNumber,
                        ProjectStatus = p.Project.ProjectStatus
                    },
                    Invoice = new EMCustomerInvoice
                    {
                        ID = p.Invoice.ProjectPaymentId,
                        InvoiceNumber = p.Invoice.InvoiceNumber,
                        Amount = p.Invoice.InvoiceAmount,
                        Tax = p.Invoice.Tax ?? 0,
                        RecordType = p.Invoice.RecordType,
                        InvoiceDate = p.Invoice.InvoiceDate,
                        Order = p.Invoice.ProjectOrderId == null ? null
                            : new EMOrder
                            {
                                ID = p.Invoice.Order.ProjectOrderId,
                                Name = p.Invoice.Order.Name
                            },
                        BillTo = p.Invoice.BillToId == null ? null
                            : new EMCompany
                            {
                                ID = p.Invoice.Order.Company.CompanyId,
                                Name = p.Invoice.Order.Company.CompanyName,
                                Location = p.Invoice.Order.Company.LocationName
                            }
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Lists one division's unsent credits (IsCredit 1) whose invoice has been sent, together
        /// with their per-account line mappings. The division always comes from the payment's
        /// project, so a credit with no project is excluded. Project.CorporateDivisionID is filled
        /// from corpDivId, not read from the row, and account and class names and numbers are
        /// trimmed in the query.
        /// </summary>
        public async Task<List<EMCustomerPayment>> GetAllCreditsForQBAsync(int corpDivId)
        {
            return await context.ProjectPaymentsReceived
                .AsNoTracking()
                .Where(c => c.IsCredit == 1
                         && c.SentToAccounting == 0
                         && c.Invoice.SentToAccounting == 1
                         && c.Project.CorporateDivisionId == corpDivId)
                .Select(c => new EMCustomerPayment
                {
                    ID = c.ProjectPaymentReceivedId,
                    InvoiceID = c.ProjectPaymentId,
                    ProjectID = c.ProjectId,
                    ServiceAgreementID = c.ServiceAgreementId,
                    ServiceTicketID = c.ServiceTicketId,
                    Dueby = c.DueBy,
                    PaymentMethod = c.PaidBy,
                    ReferenceNumber = c.ReferenceNumber,
                    ReceivedDate = c.Received,
                    ReceivedBy = c.ReceivedBy,
                    CreateDate = c.CreateDate,
                    CreditReason = c.CreditReason,
                    CreditAmount = c.CreditAmount ?? 0,

                    Project = new EMProject
                    {
                        ID = c.Project.ProjectId,
                        ProjectName = c.Project.ProjectName,
                        CorporateDivisionID = corpDivId
                    },

                    Invoice = new EMCustomerInvoice
                    {
                        ID = c.Invoice.ProjectPaymentId,
                        InvoiceNumber = c.Invoice.InvoiceNumber,
                        Amount = c.Invoice.InvoiceAmount,
                        Tax = c.Invoice.Tax ?? 0,
                        RecordType = c.Invoice.RecordType,
                        InvoiceDate = c.Invoice.InvoiceDate,
                        Order = c.Invoice.ProjectOrderId == null ? null
                            : new EMOrder
                            {
                                ID = c.Invoice.Order.ProjectOrderId,
                                Name = c.Invoice.Order.Name
                            },
                        BillTo = c.Invoice.BillToId == null ? null
                            : new EMCompany
                            {
                                ID = c.Invoice.Order.Company.CompanyId,
                                Name = c.Invoice.Order.Company.CompanyName,
                                Location = c.Invoice.Order.Company.LocationName
                            }
                    },

                    AccountMappings = c.AccountMappings
                        .Select(a => new EMProjectInvoiceItemAccount
                        {
                            ProjectInvoiceItemAccountId = a.ProjectInvoiceItemAccountId,
                            InvoiceId = a.InvoiceId,
                            AccountId = a.AccountId,
                            CreditId = a.CreditId,
                            Taxable = a.Taxable,
                            DiscountAmount = a.DiscountAmount,
                            CreditAmount = a.CreditAmount,
                            TxnLineId = a.TxnLineId,
                            TaxCode = a.TaxCode,
                            Account = new EMAccount
                            {
                                ID = a.Account.AccountId,
                                AccountNumber = a.Account.AccountNumber.Trim(),
                                Name = a.Account.Name.Trim(),
                                ItemListID = a.Account.ItemListId,
                                ItemListIDQBO = a.Account.ItemListIDQBO,
                                ExternalAccountID = a.Account.ExternalAccountNumber,
                                ExternalAccountIDQBO = a.Account.ExternalAccountNumberQBO,
                                Type = a.Account.AccountType
                            },
                            Class = a.ClassId == null ? null : new EMAccountingClasses
                                {
                                    ID = a.Class.ClassId,
                                    ClassFullName = a.Class.ClassFullName.Trim(),
                                    ClassListIDQBO = a.Class.ClassListIDQBO,
                                    ClassListId = a.Class.ClassListId
                                }
                        }).ToList()
                })
                .ToListAsync();
        }

        /// <summary>
        /// Counts rows with the same four conditions as GetAllCreditsForQBAsync, so for a given
        /// division it matches the length of that list.
        /// </summary>
        public async Task<int> GetCustomerCreditCount(int corpDiv)
        {
            return await context.ProjectPaymentsReceived
                .AsNoTracking()
                .CountAsync(i => i.IsCredit == 1
                         && i.SentToAccounting == 0
                         && i.Invoice.SentToAccounting == 1
                         && i.Project.CorporateDivisionId == corpDiv);
        }

        /// <summary>
        /// Stores each exported transaction ID on the payment with the matching key, then saves
        /// once. Null or empty input returns without saving, and keys of 0 or less are skipped.
        /// </summary>
        public async Task UpdateWithQBIDAsync(Dictionary<int, string> sentLookup)
        {
            if (sentLookup == null || sentLookup.Count == 0)
            {
                return;
            }

            foreach (var kvp in sentLookup)
            {
                int id = kvp.Key;
                string txnId = kvp.Value;

                if (id > 0)
                {
                    // Local searches only the entities this context already tracks, without a
                    // database query; attaching a stub for an ID found there would throw.
                    var local = context.ProjectPaymentsReceived.Local
                                            .FirstOrDefault(x => x.ProjectPaymentReceivedId == id);

                    // In this branch only TxnId is changed; SentToAccounting keeps whatever value
                    // the tracked entity already holds.
                    if (local != null)
                    {
                        // Scenario A: The entity is actively tracked (e.g. fetched in UpdatePaymentTransactionDetails loop)
                        local.TxnId = txnId;
                    }
                    else
                    {
                        // Scenario B: The entity is NOT tracked (not in the memory graph).
                        // We must create a stub, attach it, and mark the props as modified.
                        var stub = new ProjectPaymentsReceived { ProjectPaymentReceivedId = id };

                        // The stub starts Unchanged, so the two properties flagged below are the
                        // only columns in its UPDATE, and its key must match a stored row.
                        context.ProjectPaymentsReceived.Attach(stub);

                        var entry = context.Entry(stub);

                        // Set the value
                        entry.Property(x => x.TxnId).CurrentValue = txnId;
                        entry.Property(x => x.TxnId).IsModified = true;

                        // Mark the payment as sent as well
                        entry.Property(x => x.SentToAccounting).CurrentValue = (short)1;
                        entry.Property(x => x.SentToAccounting).IsModified = true;
                    }
                }
            }

            // One save writes both the tracked edits and all of the stub updates for the whole
            // dictionary.
            await context.SaveChangesAsync();
        }


    }
}
