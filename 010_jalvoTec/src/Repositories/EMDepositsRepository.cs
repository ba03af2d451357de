/*
 * Reads and updates deposit rows through one injected EMDataContext. GetDepositsToSendToQBAsync
 * builds EMDeposit graphs for one corporate division's deposits that are not yet sent, and
 * MarkAsSentAsync then sets SentToQb on the IDs the caller chooses. GetDepositToQueryQBAsync
 * returns only a deposit's ID and TxnDate, and UpdateDepositQBIDs stores an external id in
 * AppliedToTxn. Both update methods attach key-only stub entities and mark one property as
 * modified, so no row is loaded and only that column is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMDepositsRepository : IEMDepositRepository
    {
        #region variable|constructor

        /// <summary>
        /// Shared by every method; Remove and Attach record changes on this context, and they reach
        /// the database only when SaveChanges or SaveChangesAsync runs.
        /// </summary>
        private EMDataContext context;

        public EMDepositsRepository(EMDataContext _context)
        {
            context = _context;
        }

        #endregion

        #region unused

        public EMDeposit Add(EMDeposit entity)
        {
            throw new NotImplementedException();
        }

        public void DeleteDeposit(int depositID)
        {
            // Find looks first at entities this context already tracks and queries the database
            // only when none has this key.
            var deposit = context.Deposits.Find(depositID);

            if (deposit != null)
            {
                context.Deposits.Remove(deposit);
                context.SaveChanges();
            }
            else
            {
                // A missing row is an error here rather than a silent no-op, so deleting the same
                // ID twice throws on the second call.
                throw new Exception("There is no Deposit with an ID of " + depositID + ". The Deposit may have already been deleted.");
            }
        }

        public EMDeposit Save(EMDeposit entity)
        {
            throw new NotImplementedException();
        }

        public EMDeposit Get(int depositID)
        {
            // SingleOrDefault gives null when no deposit has this ID, and that null is passed on
            // to ConvertBaseProperties.
            var deposit = context.Deposits.Where(d => d.DepositId == depositID).SingleOrDefault();
            var orderRepository = new EMOrderRepository(context);

            var emdeposit = EMDeposit.ConvertBaseProperties(deposit);

            return emdeposit;
        }

        void IEMObjectRepository<EMDeposit>.Delete(EMDeposit entity)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Returns deposits whose SentToQb is false and ShowAsQbdeposit is true, that have a
        /// project and an order, and whose project belongs to corpDivId. The query is not tracked
        /// and projects straight into business objects, so editing the results changes nothing in
        /// the database; use MarkAsSentAsync for that. Class is null when the deposit has none,
        /// while Account, Order, BillTo and EndUser are always created.
        /// </summary>
        public async Task<List<EMDeposit>> GetDepositsToSendToQBAsync(int corpDivId)
        {
            return await context.Deposits.AsNoTracking()
                .Where(d => d.SentToQb == false
                         && d.ShowAsQbdeposit == true
                         && d.ProjectId.HasValue
                         && d.Order != null
                         && d.Project.CorporateDivisionId == corpDivId)
                .Select(d => new EMDeposit
                {
                    ID = d.DepositId,
                    DepositAmount = d.DepositAmount,
                    TxnDate = d.TxnDate,
                    PaidBy = d.PaidBy,
                    ReferenceNumber = d.ReferenceNumber,
                    CreateDate = d.CreateDate,
                    CorporateDivisionID = d.Project.CorporateDivisionId ?? 0,
                    ProjectID = d.ProjectId ?? 0,
                    ProjectOrderId = d.ProjectOrderId,
                    ClassId = d.ClassId,
                    Class = d.Class == null ? null : new EMAccountingClasses
                    {
                        ID = d.Class.ClassId,
                        ClassListId = d.Class.ClassListId,
                        ClassListIDQBO = d.Class.ClassListIDQBO
                    },
                    Account = new EMAccount
                    { 
                        ID = d.Account.AccountId, 
                        Name = d.Account.Name, 
                        ExternalAccountID = d.Account.ExternalAccountNumber, 
                        ItemListID = d.Account.ItemListId, 
                        AccountNumber = d.Account.AccountNumber, 
                        ExternalAccountIDQBO = d.Account.ExternalAccountNumberQBO,
                        ItemListIDQBO = d.Account.ItemListIDQBO,
                        Type = d.Account.AccountType
                    },
                    Order = new EMOrder
                    { 
                        ID = d.Order.ProjectOrderId, 
                        Name = d.Order.Name, 
                        CustomerPO = d.Order.CustomerPo, 
                        OrderType = d.Order.OrderType, 
                        TermsOfSale = d.Order.TermsofSale,
                        BillToAttention = d.Order.Attention,
                        ContractType = d.Order.ContractType
                    },
                    BillTo = new EMCompany
                    { 
                        ID = d.Order.Company.CompanyId, 
                        Name = d.Order.Company.CompanyName, 
                        Address = d.Order.Company.Address, 
                        AddressLine2 = d.Order.Company.Address2, 
                        ExtZip = d.Order.Company.ExtZip,
                        ZipCodeInfo = new EMZipCode
                        { 
                            ID = d.Order.Company.ZipCode.ZipCodeId, 
                            ZipCode = d.Order.Company.ZipCode.ZipCode, 
                            City = d.Order.Company.ZipCode.City, 
                            County = d.Order.Company.ZipCode.County, 
                            State = d.Order.Company.ZipCode.State, 
                            Country = d.Order.Company.ZipCode.Country 
                        }
                    },
                    EndUser = new EMCompany
                    { 
                        ID = d.Project.Company.CompanyId, 
                        Name = d.Project.Company.CompanyName, 
                        Address = d.Project.Company.Address, 
                        AddressLine2 = d.Project.Company.Address2, 
                        ExtZip = d.Project.Company.ExtZip,
                        ZipCodeInfo = new EMZipCode
                        { 
                            ID = d.Project.Company.ZipCode.ZipCodeId, 
                            ZipCode = d.Project.Company.ZipCode.ZipCode, 
                            City = d.Project.Company.ZipCode.City, 
                            County = d.Project.Company.ZipCode.County, 
                            State = d.Project.Company.ZipCode.State, 
                            Country = d.Project.Company.ZipCode.Country 
                        }
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Throws on a null or empty set. For example, ids {5, 9} attach two stubs and the single
        /// SaveChangesAsync writes SentToQb = true for keys 5 and 9 only. No deposit with one of
        /// these keys may already be tracked by this context, because Attach rejects a second
        /// instance with the same key.
        /// </summary>
        public async Task MarkAsSentAsync(HashSet<int> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                throw new Exception("EMDepositRepository - MarkAsSentAsync: No Deposits were selected to mark as sent.");
            }

            foreach (var id in ids)
            {
                var dep = new Deposits { DepositId = id };
                context.Deposits.Attach(dep);
                dep.SentToQb = true;
                // Marking the property explicitly ensures SentToQb is included in the UPDATE while
                // every other column of the stub, which holds only default values, stays
                // unwritten.
                context.Entry(dep).Property(x => x.SentToQb).IsModified = true;
            }

            await context.SaveChangesAsync();
        }
        public async Task<EMDeposit?> GetDepositToQueryQBAsync(int depId)
        {
            // Non-positive IDs return null without a query; a positive ID with no row also yields
            // null through FirstOrDefaultAsync.
            if (depId <= 0)
            {
                return null;
            }


            return await context.Deposits.AsNoTracking()
                .Where(d => d.DepositId == depId)
                .Select(d => new EMDeposit
                {
                    ID = d.DepositId,
                    TxnDate = d.TxnDate
                })
                .FirstOrDefaultAsync();
        }
        /// <summary>
        /// Non-positive IDs return silently without saving anything.
        /// </summary>
        public async Task UpdateDepositQBIDs(int depId, string qbId)
        {
            if (depId <= 0)
            {
                return;
            }


            // If this context already tracks the deposit, it is updated in place, because
            // attaching a second instance with the same key would fail.
            var local = context.Deposits.Local.FirstOrDefault(x => x.DepositId == depId);

            if (local != null)
            {
                local.AppliedToTxn = qbId;
                await context.SaveChangesAsync();
                return;
            }


            // Otherwise a key-only stub is attached. For example, depId 42 with qbId "X" writes
            // only AppliedToTxn = "X" for key 42.
            var shadow = new Deposits { DepositId = depId };
            context.Deposits.Attach(shadow);

            var entry = context.Entry(shadow);
            entry.Property(x => x.AppliedToTxn).CurrentValue = qbId;
            entry.Property(x => x.AppliedToTxn).IsModified = true;
            await context.SaveChangesAsync();
        }

    }
}
