/*
 * Reads and updates credit card charges and their detail lines through the EF Core context passed
 * to the constructor, turning database rows into EM business objects. Most queries build those
 * objects inside Select, so EF Core translates the projection to SQL and fetches only the needed
 * columns. The lookups by ID instead load tracked rows and convert them with
 * ConvertBaseProperties. Detail rows move from unassigned (no project, order or service ticket) to
 * assigned to a project and then to a project order, and SaveChargeDetails records each step.
 * Charges with SentToQB of 0 are read for QuickBooks, and MarkAsSentAsync sets that flag to 1,
 * which drops them from both not-sent queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMCreditCardChargesRepository : IEMCreditCardChargesRepository
    {
        /// <summary>
        /// Shared by every method, so entities loaded by one call stay tracked for later calls on
        /// the same instance, and each SaveChanges persists whatever the context is tracking at
        /// that moment.
        /// </summary>
        private EMDataContext _context;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public EMCreditCardChargesRepository(EMDataContext context)
        {
            // Stored without a null check, so a null context only fails at the first query.
            _context = context;
        }

        public EMCreditCardCharge Add(EMCreditCardCharge entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes the supplied Credit Card Charge
        /// </summary>
        /// <param name="entity">The Credit Card Charge to delete</param>
        /// <exception cref="Exception">thrown when no Credit Card Charge was supplied to be deleted</exception>
        public void Delete(EMCreditCardCharge entity)
        {
            if (entity == null)
            {
                throw new Exception("EMCreditCardChargesRepository - Delete: No Journal Entry was supplied to delete.");
            }

            // Only the supplied entity's ID is used to find the row; its other properties are
            // ignored. SingleOrDefault returns null when no row matches and throws if more than
            // one does.
            var charge = _context.CreditCardCharges.Where(j => j.CreditCardChargeId == entity.ID).SingleOrDefault();

            _context.Remove(charge);

            // Remove only marks the row as deleted; SaveChanges sends the DELETE to the database
            // straight away.
            _context.SaveChanges();
        }

        public EMCreditCardCharge Get(int entityID)
        {
            // Unlike a plain lookup, an unknown ID throws here instead of returning null, so
            // callers must handle the exception.
            var charge = _context.CreditCardCharges.Where(c => c.CreditCardChargeId == entityID).SingleOrDefault();

            if (charge == null)
            {
                throw new Exception(string.Format("EMCreditCardChargeRepository - Get: There is no Credit Card Charge with ID {0}", entityID));
            }

            EMCreditCardCharge newCharge = EMCreditCardCharge.ConvertBaseProperties(charge);

            return newCharge;
        }

        public EMCreditCardCharge Save(EMCreditCardCharge entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// queries for credit card charges from the corporate divisions supplied that
        /// need to be assigned to a project order
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMCreditCardChargeDetails>> GetChargesToAssignToOrder(List<int> corpDivIds)
        {
            // Keeps details that already have a project but no order and no service ticket, whose
            // charge belongs to one of the supplied divisions, and whose project is not cancelled.
            // Any Cancelled value other than 1, including 0, passes. corpDivIds.Contains becomes a
            // SQL IN list, so an empty list returns no rows. Type maps PurchaseCharge 1 to
            // "PurchaseCharge" and any other value to "RefundCredit". Every item gets an empty
            // EMOrder, never null.
            List<EMCreditCardChargeDetails> charges = await _context.CreditCardChargeDetails
                
                .Where(cd => cd.ProjectId != null && cd.ProjectOrderId == null &&
                corpDivIds.Contains(cd.Charge.CorporateDivisionId) && cd.ServiceTicketId == null &&
                cd.Project.Cancelled != 1)
                .Select(cd => new EMCreditCardChargeDetails
                {
                    ID = cd.CreditCardChargeExpenseId,
                    CreditCard = cd.Charge.Card.Name,
                    ProjectId = cd.ProjectId,
                    ProjectName = cd.Project.ProjectName,
                    Amount = cd.Amount,
                    Note = cd.Note,
                    RefNo = cd.Charge.RefNo,
                    Vendor = cd.Charge.Vendor.CompanyName,
                    CreateDate = cd.CreateDate,
                    Creator = cd.CreatedBy.FullName,
                    CorporateDivison = cd.Charge.CorpDiv.Name,
                    Type = cd.Charge.PurchaseCharge == 1 ? "PurchaseCharge" : "RefundCredit",
                    Order = new EMOrder()
                })
            .ToListAsync();

            return charges;
        }

        /// <summary>
        /// gets the details for the supplied charge ID
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public EMCreditCardChargeDetails GetChargeDetails(int entityId)
        {
            // Include loads the parent charge row together with the detail, so the object handed
            // to ConvertBaseProperties has Charge filled in rather than null.
            var d = _context.CreditCardChargeDetails.Include(c => c.Charge).Where(c => c.CreditCardChargeExpenseId == entityId).SingleOrDefault();

            if (d == null)
            {
                throw new Exception(string.Format("EMCreditCardChargeRepository - GetChargeDetails: There is no Credit Card Charge Detail with ID {0}", entityId));
            }

            return EMCreditCardChargeDetails.ConvertBaseProperties(d);
        }

        /// <summary>
        /// saves the supplied detail object
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public EMCreditCardChargeDetails SaveChargeDetails(EMCreditCardChargeDetails entity)
        {
            if (entity == null)
            {
                throw new Exception("EMCreditCardChargeRepository - SaveChargeDetails: No Credit Card Charge Details were supplied to save");
            }

            // Loads the tracked row so that only the assignment fields below are changed before
            // saving.
            var charge = _context.CreditCardChargeDetails.Where(c => c.CreditCardChargeExpenseId == entity.ID).SingleOrDefault();

            if (charge == null)
            {
                throw new Exception(string.Format("EMCreditCardChargeRepository - SaveChargeDetails: There is no Credit Card Charge Detail with ID {0}", entity.ID));
            }

            // The order is always overwritten, so a null Order clears ProjectOrderId and unassigns
            // the detail from its order. The project is applied only when Project is present with
            // a nonzero ID; a null Project or an ID of 0 leaves the stored ProjectId as it was.
            // For example, Order null with Project ID 12 saves ProjectOrderId null and ProjectId
            // 12.
            charge.ProjectOrderId = entity.Order?.ID;
            if (entity.Project != null)
            {
                if (entity.Project?.ID != 0)
                {
                    charge.ProjectId = entity.Project?.ID;
                }
            }            

            // Update marks every column of the loaded row as modified, so the whole row is
            // written, not just the two assignment fields.
            _context.Update(charge);
            _context.SaveChanges();

            // Re-reads the row through GetChargeDetails, so the caller gets the saved state with
            // its parent charge, or an exception if the row has vanished.
            return GetChargeDetails(entity.ID);
        }

        /// <summary>
        /// queries for credit card charges from the corporate divisions supplied that
        /// need to be assigned to a project
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMCreditCardChargeDetails>> GetChargesToAssignToProject(List<int> corpDivIds)
        {
            // Keeps details with no project, no order and no service ticket in the supplied
            // divisions. There is no cancelled-project test because these rows have no project.
            // Both Order and Project are empty placeholder objects in every item.
            List<EMCreditCardChargeDetails> charges = await _context.CreditCardChargeDetails
                .Where(cd => cd.ProjectId == null && cd.ProjectOrderId == null &&
                corpDivIds.Contains(cd.Charge.CorporateDivisionId) && cd.ServiceTicketId == null)
                .Select(cd => new EMCreditCardChargeDetails
                {
                    ID = cd.CreditCardChargeExpenseId,
                    CreditCard = cd.Charge.Card.Name,
                    Amount = cd.Amount,
                    Note = cd.Note,
                    RefNo = cd.Charge.RefNo,
                    Vendor = cd.Charge.Vendor.CompanyName,
                    CreateDate = cd.CreateDate,
                    Creator = cd.CreatedBy.FullName,
                    CorporateDivison = cd.Charge.CorpDiv.Name,
                    Type = cd.Charge.PurchaseCharge == 1 ? "PurchaseCharge" : "RefundCredit",
                    Order = new EMOrder(),
                    Project = new EMProject()
                })
            .ToListAsync();

            return charges;
        }

        /// <summary>
        /// returns a list of credit card accounts and active expense accounts
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMAccount>> GetCreditCardAndExpenseAccountsAsync()
        {
            // The parentheses make the Active and UseInEmanage checks apply both to
            // CreditCard-type accounts and to flagged expense accounts. A null CorporateDivisionId
            // becomes 0, and results are sorted by Name.
            List<EMAccount> accounts = await _context.Accounts
                .Where(a => (a.AccountType == "CreditCard" || a.CreditCardExpenseAccount == true)
                     && a.Active == 1 && a.UseInEmanage == 1)
                .Select(a => new EMAccount
                {
                    ID = a.AccountId,
                    Name = a.Name,
                    Type = a.AccountType,
                    CorporateDivisionId = a.CorporateDivisionId ?? 0,
                    CreditCardExpenseAccount = a.CreditCardExpenseAccount
                })
                .OrderBy(a => a.Name)
                .ToListAsync();

            return accounts;
        }

        /// <summary>
        /// returns a list of active credit card expense accounts for the specified corp div
        /// </summary>
        /// <returns></returns>
        public List<EMAccount> GetCreditCardExpenseAccountsForDiv(int corpDivId)
        {
            // Only flagged expense accounts are returned, so a CreditCard-type account is left out
            // unless it is also flagged. Accounts with a null CorporateDivisionId never equal
            // corpDivId and are excluded. Unlike the method above, this one runs synchronously.
            List<EMAccount> accounts = _context.Accounts
                .Where(a => a.CreditCardExpenseAccount == true
                     && a.Active == 1 && a.UseInEmanage == 1 && a.CorporateDivisionId == corpDivId)
                .Select(a => new EMAccount
                {
                    ID = a.AccountId,
                    Name = a.Name,
                    Type = a.AccountType,
                    CorporateDivisionId = a.CorporateDivisionId ?? 0,
                    CreditCardExpenseAccount = a.CreditCardExpenseAccount
                })
                .OrderBy(a => a.Name)
                .ToList();

            return accounts;
        }

        /// <summary>
        /// returns a list of credit card charge details for the specified project id
        /// </summary>
        /// <param name="projId">the id of the Project to filter by</param>
        /// <returns></returns>
        public async Task<List<EMCreditCardChargeDetails>> GetChargesForProject(int projId)
        {
            // cd.Charge != null skips details with no parent charge. The projection keeps only the
            // project and charge, not the detail's own ID, amount or note. Details from the same
            // charge on the same project therefore produce identical results, and Distinct, run on
            // the projected columns, collapses them. For example, charge 7 split into three
            // details on project 12 yields one item. Convert.ToBoolean treats any nonzero value as
            // true.
            return await _context.CreditCardChargeDetails
                .Where(cd => cd.ProjectId == projId && cd.Charge != null)
                .Select(cd => new EMCreditCardChargeDetails
                {
                    Project = new EMProject()
                    {
                        ID = cd.Project.ProjectId,
                        ProjectName = cd.Project.ProjectName.Trim(),
                        CorporateDivision = new EMCorporateDivision()
                        {
                            ID = cd.Project.CorporateDivision.CorporateDivisionId,
                            Name = cd.Project.CorporateDivision.Name.Trim()
                        }
                    },
                    Charge = new EMCreditCardCharge()
                    {
                        ID = cd.Charge.CreditCardChargeId,
                        TxnDate = cd.Charge.TxnDate,
                        Amount = cd.Charge.Amount,
                        PurchaseCharge = Convert.ToBoolean(cd.Charge.PurchaseCharge),
                        CreateDate = cd.Charge.CreateDate,
                        SentToQB = Convert.ToBoolean(cd.Charge.SentToQB),
                        RefNo = cd.Charge.RefNo,
                        CreatedBy = new EMUser()
                        {
                            ID = cd.Charge.CreatedBy.UserId,
                            FullName = cd.Charge.CreatedBy.FullName.Trim()
                        },
                        Card = new EMAccount()
                        {
                            ID = cd.Charge.Card.AccountId,
                            Name = cd.Charge.Card.Name.Trim()
                        },
                        Vendor = new EMCompany()
                        {
                            ID = cd.Charge.Vendor.CompanyId,
                            Name = cd.Charge.Vendor.CompanyName.Trim()
                        }
                    }
                })
                .Distinct()
                .ToListAsync();
        }

        /// <summary>
        /// Returns a list of credit card charges that have not been sent to quickbooks
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMCreditCardCharge>> GetNotSentToQBChargesAsync()
        {
            // Covers every division, with no division filter, and does not load the detail lines.
            // Use GetCreditCardChargesForQBAsync when the details and external account IDs are
            // needed.
            return await _context.CreditCardCharges
                .Where(cd => cd.SentToQB == 0)
                .Select(cd => new EMCreditCardCharge()
                {
                    ID = cd.CreditCardChargeId,
                    TxnDate = cd.TxnDate,
                    Amount = cd.Amount,
                    PurchaseCharge = Convert.ToBoolean(cd.PurchaseCharge),
                    CreateDate = cd.CreateDate,
                    SentToQB = Convert.ToBoolean(cd.SentToQB),
                    RefNo = cd.RefNo,
                    CreatedBy = new EMUser()
                    {
                        ID = cd.CreatedBy.UserId,
                        FullName = cd.CreatedBy.FullName.Trim()
                    },
                    Card = new EMAccount()
                    {
                        ID = cd.Card.AccountId,
                        Name = cd.Card.Name.Trim()
                    },
                    Vendor = new EMCompany()
                    {
                        ID = cd.Vendor.CompanyId,
                        Name = cd.Vendor.CompanyName.Trim()
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// returns a list of Credit Card Details for the supplied charge id
        /// </summary>
        /// <param name="creditId">the id of the charge</param>
        /// <returns></returns>
        public async Task<List<EMCreditCardChargeDetails>> GetCreditCardChargeDetailsAsync(int creditId)
        {
            // Returns every detail line of one charge, with names trimmed and the order, class,
            // account and project read from the joined rows in the same query.
            return await _context.CreditCardChargeDetails
                .Where(c => c.CreditCardChargeId == creditId)
                .Select(c => new EMCreditCardChargeDetails()
                {
                    ID = c.CreditCardChargeExpenseId,
                    Amount = c.Amount,
                    Note = c.Note,
                    CreateDate = c.CreateDate,                    
                    CreatedBy = new EMUser()
                    {
                        ID = c.CreatedBy.UserId,
                        FullName = c.CreatedBy.FullName.Trim()
                    },
                    Order = new EMOrder()
                    {
                        ID = c.Order.ProjectOrderId,
                        Name = c.Order.Name.Trim()
                    },
                    Class = new EMAccountingClasses()
                    {
                        ID = c.Class.ClassId,
                        ClassName = c.Class.ClassName.Trim()
                    },
                    Account = new EMAccount()
                    {
                        ID = c.Account.AccountId,
                        Name = c.Account.Name.Trim()
                    },
                    Project = new EMProject()
                    {
                        ID = c.Project.ProjectId,
                        ProjectName = c.Project.ProjectName.Trim()
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Given a company id will return the default accounting class and account ids as a new EMCompany object
        /// </summary>
        /// <param name="companyId">the id of the company to load</param>
        /// <returns></returns>
        public async Task<EMCompany> LoadDefaultCompanyAccountAndClassAsnyc(int companyId)
        {
            // Only the two default IDs are filled in, and a null column becomes 0, so 0 means the
            // company has no default set. An unknown company ID throws instead of returning null.
            EMCompany co = await _context.Companies.Where(c => c.CompanyId == companyId)
                .Select(c => new EMCompany()
                {
                    DefaultCreditCardAccountID = c.DefaultCreditCardAccountId ?? 0,
                    DefaultCreditCardClassID = c.DefaultCreditCardClassId ?? 0
                })
                .FirstOrDefaultAsync();

            if (co == null)
            {
                throw new Exception(string.Format("EMCreditCardChargesRepository - LoadDefaultCompanyAccountAndClassAsnyc: No company found with ID {0}", companyId));
            }

            return co;
        }

        /// <summary>
        /// returns a list of Credit Card Charges that need to be sent (or resent) to QuickBooks
        /// </summary>
        /// <param name="corpDivId">the id of the corp div to query for</param>
        /// <returns></returns>
        public async Task<List<EMCreditCardCharge>> GetCreditCardChargesForQBAsync(int corpDivId)
        {
            // AsNoTracking keeps nothing from this read in the context. The flags compare with ==
            // 1, so only exactly 1 counts as true. A stored 2 reads as false here but as true
            // through Convert.ToBoolean in GetNotSentToQBChargesAsync. Each charge carries its
            // detail lines, loaded in the same query, with the account and class external IDs and
            // the project, order and ticket links.
            return await _context.CreditCardCharges
                .AsNoTracking()
                .Where(c => c.CorporateDivisionId == corpDivId && c.SentToQB == 0)
                .Select(c => new EMCreditCardCharge()
                {
                    ID = c.CreditCardChargeId,
                    TxnDate = c.TxnDate,
                    Amount = c.Amount,
                    PurchaseCharge = c.PurchaseCharge == 1,
                    CreateDate = c.CreateDate,
                    SentToQB = c.SentToQB == 1,
                    RefNo = c.RefNo,
                    RefundCredit = c.RefundCredit == 1,
                    CorporateDivisionId = c.CorporateDivisionId,
                    CreatedBy = new EMUser()
                    {
                        ID = c.CreatedBy.UserId,
                        FullName = c.CreatedBy.FullName.Trim()
                    },
                    Card = new EMAccount()
                    {
                        ID = c.Card.AccountId,
                        Name = c.Card.Name.Trim(),
                        ExternalAccountID = c.Card.ExternalAccountNumber,
                        ExternalAccountIDQBO = c.Card.ExternalAccountNumberQBO
                    },
                    Vendor = new EMCompany()
                    {
                        ID = c.Vendor.CompanyId,
                        Name = c.Vendor.CompanyName.Trim(),
                        QBCurrency = c.Vendor.Qbcurrency
                    },
                    ChargeDetails = c.ChargeDetails.Select(d => new EMCreditCardChargeDetails()
                    {
                        ID = d.CreditCardChargeExpenseId,
                        Amount = d.Amount,
                        Note = d.Note,
                        Account = new EMAccount()
                        {
                            ID = d.Account.AccountId,
                            Name = d.Account.Name.Trim(),
                            Type = d.Account.AccountType,
                            AccountNumber = d.Account.AccountNumber,
                            ExternalAccountID = d.Account.ExternalAccountNumber,
                            ExternalAccountIDQBO = d.Account.ExternalAccountNumberQBO,
                        },
                        Class = new EMAccountingClasses()
                        {
                            ID = d.Class.ClassId,
                            ClassName = d.Class.ClassFullName.Trim(),
                            ClassListIDQBO = d.Class.ClassListIDQBO,
                            ClassListId = d.Class.ClassListId
                        },
                        ProjectId = d.ProjectId,
                        ProjectOrderId = d.ProjectOrderId,
                        ServiceTicketId = d.ServiceTicketId
                    })
                    .ToList()
                })
                .ToListAsync();
        }

        /// <summary>
        /// sets the supplied ids as sent to QB
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task MarkAsSentAsync(HashSet<int> ids)
        {
            // A null or empty set is rejected before anything is attached.
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMCreditCardChargesRepository - MarkAsSentAsync: No Credit Card Charges were selected to mark as sent.");
            }

            //make the update
            foreach (int id in ids)
            {
                // A stub holding only the key lets the row be updated without reading it first.
                // Attach throws if this context already tracks a charge with the same ID, for
                // example one loaded earlier by Get or Delete.
                var entity = new CreditCardCharges
                {
                    CreditCardChargeId = id
                };
                // Attach starts tracking the stub as Unchanged, so none of its default-valued
                // properties would be written.
                _context.CreditCardCharges.Attach(entity);
                entity.SentToQB = 1;
                // Marking only SentToQB as modified makes the UPDATE set that one column and leave
                // the rest of the row alone. Without this flag nothing would be saved for the
                // stub.
                _context.Entry(entity).Property(x => x.SentToQB).IsModified = true;
            }
            // One SaveChangesAsync sends all the updates together. An ID with no matching row
            // affects zero rows, and EF Core then throws a DbUpdateConcurrencyException.
            await _context.SaveChangesAsync();
        }
    }
}
