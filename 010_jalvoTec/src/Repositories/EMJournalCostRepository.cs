/*
 * Reads and writes journal cost rows through one shared EF Core context, converting between the
 * JournalCosts table entity and the EMJournalCost business object. Synchronous writes re-read the
 * row by ID after saving, while the async writes hand back the caller's object, with its new key
 * on insert. Most failures surface as a plain Exception with a repository-prefixed message. Read
 * methods project straight into business objects inside the query, filling only the nested ID and
 * name fields each caller uses. Unassigned costs are listed per corporate division for project or
 * order assignment; pending costs are fetched per division for QB and then flagged as sent in one
 * batch.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMJournalCostRepository : IEMJournalCostRepository, IEMObjectRepository<EMJournalCost>
    {
        /// <summary>
        /// Every method saves through this one context, so changes tracked from an earlier call are
        /// also written by the next SaveChanges.
        /// </summary>
        private EMDataContext context;
        public EMJournalCostRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Adds Journal Cost to mireVik database
        /// </summary>
        /// <param name="entity">Journal Cost to save to the database</param>
        /// <returns>EMJournalCost</returns>
        public EMJournalCost Add(EMJournalCost entity)
        {
            // ConvertBaseProperties copies the scalar fields; the foreign keys below come from the
            // nested objects, and a null nested object leaves its key null.
            JournalCosts journal = EMJournalCost.ConvertBaseProperties(entity);
            journal.VendorId = entity.Vendor?.ID;
            journal.ProjectId = entity.ProjectId;
            // Unlike AddAsync, the order key comes from the Order object rather than
            // ProjectOrderId, and service ticket, classes, division and user are not set here.
            journal.ProjectOrderId = entity.Order?.ID;
            journal.QbcreditAccountId = entity.CreditAccount?.ID;
            journal.QbdebitAccountId = entity.DebitAccount?.ID;

            context.Add(journal);
            context.SaveChanges();
            // SaveChanges fills JournalCostId with the generated key, which Get then uses to
            // re-read the row, throwing if it cannot be found.
            return Get(journal.JournalCostId);
        }

        /// <summary>
        /// Adds EMJournalCost to database asynchronously
        /// </summary>
        /// <param name="entity">Journal Cost to save to the database</param>
        /// <returns>EMJournalCost</returns>
        public async Task<EMJournalCost> AddAsync(EMJournalCost entity)
        {
            JournalCosts dbJournal = EMJournalCost.ConvertBaseProperties(entity);
            dbJournal.VendorId = entity.Vendor?.ID;
            dbJournal.ServiceTicketId = entity.ServiceTicketId;
            dbJournal.ProjectId = entity.ProjectId;
            // Here the order key comes from the ProjectOrderId scalar while vendor, accounts and
            // classes come from nested objects, so callers must fill both kinds of field.
            dbJournal.ProjectOrderId = entity.ProjectOrderId;
            dbJournal.QbcreditAccountId = entity.CreditAccount?.ID;
            dbJournal.QbdebitAccountId = entity.DebitAccount?.ID;
            dbJournal.QbcreditClassId = entity.CreditClass?.ID;
            dbJournal.QbdebitClassId = entity.DebitClass?.ID;
            dbJournal.CorporateDivisionId = entity.CorporateDivisionId;
            dbJournal.UserId = entity.UserID;
            context.Add(dbJournal);
            await context.SaveChangesAsync();
            // Copies the generated key back onto the caller's object and returns it without
            // re-reading, so the result holds only what the caller passed plus the new ID.
            entity.ID = dbJournal.JournalCostId;
            return entity;
        }

        /// <summary>
        /// Deletes Journal Cost to the mireVik database
        /// </summary>
        /// <param name="entity">Journal Cost to delete</param>
        public void Delete(EMJournalCost entity)
        {
            // A null entity throws before any query is made.
            if (entity == null)
            {
                throw new Exception("EMJournalCostRepository - Delete: No Journal Entry was supplied to delete.");
            }
            // SingleOrDefault queries the database by key and yields null when no row matches.
            var journal = context.JournalCosts.Where(j => j.JournalCostId == entity.ID).SingleOrDefault();
            context.Remove(journal);
            context.SaveChanges();
        }


        /// <summary>
        /// Delets Journal Cost from database asynchronously
        /// </summary>
        /// <param name="entity">Journal Cost to Delete</param>
        public async Task DeleteAsync(EMJournalCost entity)
        {
            if (entity == null)
            {
                throw new Exception("EMJournalCostRepository - DeleteAsync: No Journal Entry was supplied to delete.");
            }
            // FindAsync returns an entity with this key that the context already tracks without
            // querying, otherwise it loads the row.
            var journal = await context.JournalCosts.FindAsync(entity.ID);
            context.Remove(journal);
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Gets Journal Cost from database
        /// </summary>
        /// <param name="entityID">Id of the Journal Cost to get from database</param>
        /// <returns>EMJournalCost</returns>
        public EMJournalCost Get(int entityID)
        {
            // A missing row throws rather than returning null, so Add and Save, which end with
            // Get, fail when the re-read finds nothing.
            var journal = context.JournalCosts.Where(j => j.JournalCostId == entityID).SingleOrDefault();
            if(journal == null)
            {
                throw new Exception($"EMJournalCostRepository - Get: Journal with ID of {entityID} could not be found.");
            }
            // The result is built from the table entity's base properties only.
            return EMJournalCost.ConvertBaseProperties(journal);
        }

        /// <summary>
        /// Updates Journal Cost in database
        /// </summary>
        /// <param name="entity">Journal Cost to update in the database</param>
        /// <returns>EMJournalCost</returns>
        public EMJournalCost Save(EMJournalCost entity)
        {
            if (entity == null)
            {
                throw new Exception("EMJournalCostRepository - Save: No Journal Cost was supplied to update");
            }

            // Find loads the tracked row, so the assignments below overwrite just the listed
            // fields on it.
            var dbJournal = context.JournalCosts.Find(entity.ID);
            if (dbJournal == null)
            {
                throw new Exception($"EMJournalCostRepository - Save: No Journal Cost with ID {entity.ID} could be found");
            }
            dbJournal.JournalCost = entity.Amount;
            // Convert.ToInt16 maps true to 1 and false to 0 for the short column.
            dbJournal.CommissionableCost = Convert.ToInt16(entity.Commissionable);
            // The order key is always overwritten, so a null Order clears an existing order
            // assignment.
            dbJournal.ProjectOrderId = entity.Order?.ID;
            // The project key changes only for a non-null Project with a nonzero ID: a null
            // Project or ID 0 keeps the stored project, while ID 42 sets ProjectId to 42.
            if (entity.Project != null)
            {
                if (entity.Project?.ID !=0)
                {
                    dbJournal.ProjectId = entity.Project?.ID;
                }
            }
            // Update marks the whole entity modified, so every column is written, not only those
            // changed above.
            context.Update(dbJournal);
            context.SaveChanges();

            // Returns a fresh copy built by Get rather than the object that was passed in.
            return Get(entity.ID);
        }

        /// <summary>
        /// Saves Journal Cost from Journal Assignment Grid
        /// </summary>
        /// <param name="entity">Journal Cost to save to database</param>
        public async Task<EMJournalCost> SaveFromGridAsync(EMJournalCost entity)
        {
            var dbJournal = await context.JournalCosts.FindAsync(entity.ID);
            if (dbJournal == null)
            {
                throw new Exception($"EMJournalCostRepository - SaveFromGridAsync: No Journal Cost with ID {entity.ID} could be found");
            }
            // Each account and class key is replaced, so a null nested object clears that key
            // instead of keeping the old one.
            dbJournal.QbcreditAccountId = entity.CreditAccount?.ID;
            dbJournal.QbdebitAccountId = entity.DebitAccount?.ID;
            dbJournal.QbcreditClassId = entity.CreditClass?.ID;
            dbJournal.QbdebitClassId = entity.DebitClass?.ID;
            dbJournal.JournalCost = entity.Amount;
            dbJournal.CommissionableCost = Convert.ToInt16(entity.Commissionable);
            dbJournal.TransactionDate = entity.TransactionDate;
            dbJournal.JournalCostType = entity.Type;
            // SentToQB is stored as 1 or 0, so saving from the grid can also set a cost back to
            // unsent.
            dbJournal.SentToQb = Convert.ToInt16(entity.SentToQB);
            dbJournal.Note = entity.Note;
            // As in Save, Update writes all columns of the loaded row.
            context.Update(dbJournal);
            await context.SaveChangesAsync();
            // Returns the caller's object, not a re-read of the saved row.
            return entity;
        }

        /// <summary>
        /// Gets all Journal Costs for a project's order from database that have not yet been sent to QB
        /// </summary>
        /// <param name="corpDivIds">List of Corporate  Divisions company is in for filtering</param>
        /// <returns>List<EMJournalCost></returns>
        public async Task<List<EMJournalCost>> GetJournalCostsToAssignToOrder(List<int> corpDivIds)
        {
            // An empty division list returns null instead of an empty list, so callers must check
            // for null.
            if (corpDivIds.Count == 0)
            {
                return null;
            }
            return await context.JournalCosts.Include("Project").DefaultIfEmpty().Include("DebitAccount").DefaultIfEmpty().Include("CreditAccount").DefaultIfEmpty().Include("Vendor").DefaultIfEmpty().Include("Order").DefaultIfEmpty()
                .Where(j => j.ProjectId != null && j.ProjectOrderId == null && corpDivIds.Contains(j.CorporateDivisionId ?? 0) && j.CreditCardChargeExpenseId == null && j.Project != null 
                && j.ServiceTicketId == null && j.Project.Cancelled != 1)
                   .Select(j => new EMJournalCost
                   {
                       ID = j.JournalCostId,
                       Type = j.JournalCostType,
                       Amount = j.JournalCost,
                       Note = j.Note,
                       CreateDate = j.CreateDate,
                       TransactionDate = j.TransactionDate,
                       Commissionable = j.CommissionableCost == 0 ? false : true,
                       CreatedBy = new EMUser
                       {
                           ID = j.CreatedBy.UserId,
                           FullName = j.CreatedBy.FullName
                       },
                       Project = new EMProject
                       {
                           ID = j.Project.ProjectId,
                           ProjectName = j.Project.ProjectName
                       },
                       Vendor = new EMCompany
                       {
                           ID = j.Vendor.CompanyId,
                           Name = j.Vendor.CompanyName
                       },
                       DebitAccount = new EMAccount
                       {
                           ID = j.DebitAccount.AccountId,
                           Name = j.DebitAccount.Name

                       },
                       CreditAccount = new EMAccount
                       {
                           ID = j.CreditAccount.AccountId,
                           Name = j.CreditAccount.Name
                       },
                       Order = new EMOrder
                       {
                           ID = j.Order.ProjectOrderId,
                           Name = j.Order.Name
                       },
                   }).ToListAsync();
        }

        /// <summary>
        /// Loads one cost in the same shape as the assignment lists but with no division or status
        /// filter; ID 0 returns null at once, and an ID with no row also yields null from
        /// SingleOrDefault.
        /// </summary>
        public EMJournalCost GetSingleJournalCostToAssign(int entityId)
        {
            if (entityId == 0)
            {
                return null;
            }

            return context.JournalCosts.Include("Project").DefaultIfEmpty().Include("DebitAccount").DefaultIfEmpty().Include("CreditAccount").DefaultIfEmpty().Include("Vendor").DefaultIfEmpty().Include("Order").DefaultIfEmpty()
                .Where(j => j.JournalCostId == entityId)
                   .Select(j => new EMJournalCost
                   {
                       ID = j.JournalCostId,
                       Type = j.JournalCostType,
                       Amount = j.JournalCost,
                       Note = j.Note,
                       CreateDate = j.CreateDate,
                       TransactionDate = j.TransactionDate,
                       Commissionable = j.CommissionableCost == 0 ? false : true,
                       CreatedBy = new EMUser
                       {
                           ID = j.CreatedBy.UserId,
                           FullName = j.CreatedBy.FullName
                       },
                       Project = new EMProject
                       {
                           ID = j.Project.ProjectId,
                           ProjectName = j.Project.ProjectName
                       },
                       Vendor = new EMCompany
                       {
                           ID = j.Vendor.CompanyId,
                           Name = j.Vendor.CompanyName
                       },
                       DebitAccount = new EMAccount
                       {
                           ID = j.DebitAccount.AccountId,
                           Name = j.DebitAccount.Name

                       },
                       CreditAccount = new EMAccount
                       {
                           ID = j.CreditAccount.AccountId,
                           Name = j.CreditAccount.Name
                       },
                       Order = new EMOrder
                       {
                           ID = j.Order.ProjectOrderId,
                           Name = j.Order.Name
                       },
                   }).SingleOrDefault();
        }

        /// <summary>
        /// Gets all Journal Costs for a project from database that have not yet been sent to QB
        /// </summary>
        /// <param name="corpDivIds">List of Corporate Divisions company is in for filtering</param>
        /// <returns>List<EMJournalCost></returns>
        public async Task<List<EMJournalCost>> GetJournalCostsToAssignToProject(List<int> corpDivIds)
        {
            // An empty division list returns null, as in the order list.
            if (corpDivIds.Count == 0)
            {
                return null;
            }
            return await context.JournalCosts.Include("Project").DefaultIfEmpty().Include("DebitAccount").DefaultIfEmpty().Include("CreditAccount").DefaultIfEmpty().Include("Vendor").DefaultIfEmpty().Include("Order").DefaultIfEmpty()
                .Where(j => j.ProjectId == null && j.ProjectOrderId == null && corpDivIds.Contains(j.CorporateDivisionId ?? 0) &&
                       j.CreditCardChargeExpenseId == null && j.ServiceTicketId == null)
                   .Select(j => new EMJournalCost
                   {
                       ID = j.JournalCostId,
                       Type = j.JournalCostType,
                       Amount = j.JournalCost,
                       Note = j.Note,
                       CreateDate = j.CreateDate,
                       TransactionDate = j.TransactionDate,
                       Commissionable = j.CommissionableCost == 0 ? false : true,
                       CreatedBy = new EMUser
                       {
                           ID = j.CreatedBy.UserId,
                           FullName = j.CreatedBy.FullName
                       },
                       Project = new EMProject
                       {
                           ID = j.Project.ProjectId,
                           ProjectName = j.Project.ProjectName
                       },
                       Vendor = new EMCompany
                       {
                           ID = j.Vendor.CompanyId,
                           Name = j.Vendor.CompanyName
                       },
                       DebitAccount = new EMAccount
                       {
                           ID = j.DebitAccount.AccountId,
                           Name = j.DebitAccount.Name

                       },
                       CreditAccount = new EMAccount
                       {
                           ID = j.CreditAccount.AccountId,
                           Name = j.CreditAccount.Name
                       },
                       Order = new EMOrder
                       {
                           ID = j.Order.ProjectOrderId,
                           Name = j.Order.Name
                       },
                   }).ToListAsync();
        }

        /// <summary>
        /// type picks the foreign key to match and must be exactly "Project", "Order",
        /// "ServiceTicket" or "Vendor", compared case-sensitively; any other string adds no filter,
        /// so the query covers every journal cost.
        /// </summary>
        public async Task<List<EMJournalCost>> GetExistingForObject(int id, string type)
        {
            var costQuery = context.JournalCosts.AsQueryable();
            switch (type)
            {
                case "Project":
                    {
                        costQuery = costQuery.Where(j => j.ProjectId == id);
                        break;
                    }
                case "Order":
                    {
                        costQuery = costQuery.Where(j => j.ProjectOrderId == id);
                        break;
                    }
                case "ServiceTicket":
                    {
                        costQuery = costQuery.Where(j => j.ServiceTicketId == id);
                        break;
                    }
                case "Vendor":
                    {
                        costQuery = costQuery.Where(j => j.VendorId == id);
                        break;
                    }
            }
            // Also projects SentToQB, the credit card charge key and both accounting classes; a
            // row counts as sent only when SentToQb is exactly 1.
            return await costQuery.Select(j => new EMJournalCost
                {
                    ID = j.JournalCostId,
                    VendorId = j.VendorId,
                    Amount = j.JournalCost,
                    Type = j.JournalCostType,
                    Note = j.Note,
                    CreateDate = j.CreateDate,
                    TransactionDate = j.TransactionDate,
                    Commissionable = j.CommissionableCost == 0 ? false : true, 
                    CreditCardChargeExpenseId = j.CreditCardChargeExpenseId,
                    SentToQB = j.SentToQb == 1 ? true : false,
                    CreatedBy = new EMUser
                    {
                        ID = j.CreatedBy.UserId,
                        FullName = j.CreatedBy.FullName
                    },
                    DebitAccount = new EMAccount
                    {
                        ID = j.DebitAccount.AccountId,
                        Name = j.DebitAccount.Name

                    },
                    CreditAccount = new EMAccount
                    {
                        ID = j.CreditAccount.AccountId,
                        Name = j.CreditAccount.Name
                    },
                    CreditClass = new EMAccountingClasses
                    {
                        ID = j.CreditClass.ClassId,
                        ClassName = j.CreditClass.ClassName
                    },
                    DebitClass = new EMAccountingClasses
                    {
                        ID = j.DebitClass.ClassId,
                        ClassName = j.DebitClass.ClassName
                    },
                }).ToListAsync();
        }

        /// <summary>
        /// Selects costs still at SentToQb 0 that have both a credit and a debit account in one
        /// division. AsNoTracking leaves the results out of the change tracker. Optional parts
        /// become null when their key is null, instead of nested objects built from a missing row.
        /// </summary>
        public async Task<List<EMJournalCost>> GetJournalCostsToSendToQBAsync(int corpDivId)
        {
            return await context.JournalCosts.AsNoTracking().Where(j => j.SentToQb == 0 && j.CreditAccount != null && j.DebitAccount != null && j.CorporateDivisionId == corpDivId)
                .Select(j => new EMJournalCost
                {
                    ID = j.JournalCostId,
                    Type = j.JournalCostType,
                    Amount = j.JournalCost,
                    Note = j.Note,
                    CreateDate = j.CreateDate,
                    TransactionDate = j.TransactionDate,
                    Commissionable = j.CommissionableCost == 1,
                    CorporateDivisionId = corpDivId,
                    ProjectId = j.ProjectId,
                    ServiceTicketId = j.ServiceTicketId,
                    ProjectOrderId = j.ProjectOrderId,
                    VendorId = j.VendorId,
                    DebitAccount = new EMAccount
                    {
                        ID = j.DebitAccount.AccountId,
                        Name = j.DebitAccount.Name,
                        AccountNumber = j.DebitAccount.AccountNumber,
                        ItemListID = j.DebitAccount.ItemListId,
                        ItemListIDQBO = j.DebitAccount.ItemListIDQBO,
                        ExternalAccountID = j.DebitAccount.ExternalAccountNumber,
                        ExternalAccountIDQBO = j.DebitAccount.ExternalAccountNumberQBO,
                        Type = j.DebitAccount.AccountType
                    },
                    DebitClass = j.QbdebitClassId == null ? null : new EMAccountingClasses
                    {
                        ID = j.DebitClass.ClassId,
                        ClassListIDQBO = j.DebitClass.ClassListIDQBO,
                        ClassListId = j.DebitClass.ClassListId,
                        ClassFullName = j.DebitClass.ClassFullName
                    },
                    CreditClass = j.QbcreditClassId == null ? null : new EMAccountingClasses
                    {
                        ID = j.CreditClass.ClassId,
                        ClassListIDQBO = j.CreditClass.ClassListIDQBO,
                        ClassListId = j.CreditClass.ClassListId,
                        ClassFullName = j.CreditClass.ClassFullName
                    },
                    CreditAccount = new EMAccount
                    {
                        ID = j.CreditAccount.AccountId,
                        Name = j.CreditAccount.Name,
                        AccountNumber = j.CreditAccount.AccountNumber,
                        ItemListID = j.CreditAccount.ItemListId,
                        ItemListIDQBO= j.CreditAccount.ItemListIDQBO,
                        ExternalAccountID = j.CreditAccount.ExternalAccountNumber,
                        ExternalAccountIDQBO = j.CreditAccount.ExternalAccountNumberQBO,
                        Type = j.CreditAccount.AccountType
                    },
                    Project = j.ProjectId == null ? null : new EMProject
                    {
                        ID = j.Project.ProjectId,
                        ProjectName = j.Project.ProjectName,
                        QBListID = j.Project.QblistId,
                        QBListIDQBO = j.Project.QblistIdQBO
                    },
                    Order = j.ProjectOrderId == null ? null : new EMOrder
                    {
                        ID = j.Order.ProjectOrderId,
                        Name = j.Order.Name,
                        QBListID = j.Order.QBListID,
                        QBListIDQBO = j.Order.QBListIDQBO,
                        BillTo = new EMCompany
                        {
                            ID = j.Order.Company.CompanyId,
                            Name = j.Order.Company.BillName
                        }
                    },
                    ServiceTicket = j.ServiceTicketId == null ? null : new EMServiceTicket
                    {
                        ID = j.ServiceTicket.ServiceTicketId,
                        BillToCompany = new EMCompany
                        {
                            ID = j.ServiceTicket.BillToCompany.CompanyId,
                            Name = j.ServiceTicket.BillToCompany.CompanyName
                        }
                    },
                    Vendor = j.VendorId == null ? null : new EMCompany
                    {
                        ID = j.Vendor.CompanyId,
                        Name = j.Vendor.CompanyName
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Marks each ID as sent without loading rows: a stub holding only the key is attached, and
        /// only SentToQb is flagged modified, so the save updates that single column per ID in one
        /// call.
        /// </summary>
        public async Task MarkAsSentAsync(HashSet<int> ids)
        {
            // Null or empty input throws instead of doing nothing.
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMJournalCostRepository - MarkAsSentAsync: No Journal Costs were selected to mark as sent.");
            }
            foreach (var id in ids)
            {
                var journal = new JournalCosts { JournalCostId = id };
                // Attach throws if the context already tracks an entity with this key, for example
                // one loaded earlier through the same context; the HashSet keeps the IDs within
                // one call distinct.
                context.JournalCosts.Attach(journal);

                journal.SentToQb = 1;

                // Flagging only this property keeps the stub's other default-valued fields out of
                // the update, so no other stored column is overwritten.
                context.Entry(journal).Property(x => x.SentToQb).IsModified = true;
            }
            // One SaveChangesAsync writes all the updates; an ID with no row updates zero rows,
            // which EF Core reports as a concurrency exception.
            await context.SaveChangesAsync();
        }
    }
}
