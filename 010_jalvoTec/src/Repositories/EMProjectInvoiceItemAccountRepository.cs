/*
 * Reads invoice item account rows that carry a credit amount and returns them as
 * EMProjectInvoiceItemAccount objects. GetProjectInvoiceItemAccounts and GetExistingCredits load
 * entities with their Account and Class and convert each one through ConvertBaseProperties.
 * GetProjectInvoiceItemAccountsForQBCreditsAsync instead projects in the query itself for a set of
 * credit IDs and keeps only trimmed account and class names. Each query is wrapped so that a
 * database failure returns an empty list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMProjectInvoiceItemAccountRepository : IEMProjectInvoiceItemAccountRepository
    {
        #region variable|constructor

        /// <summary>
        /// Shared by the query methods; none of them saves, so nothing is written through this
        /// context here.
        /// </summary>
        private EMDataContext context;
        public EMProjectInvoiceItemAccountRepository(EMDataContext _context) 
        {
            context = _context;
        }

        #endregion

        #region Unused

        public EMProjectInvoiceItemAccount Add(EMProjectInvoiceItemAccount entity)
        {
            throw new NotImplementedException();
        }

        public EMProjectInvoiceItemAccount Save(EMProjectInvoiceItemAccount entity)
        {
            throw new NotImplementedException();
        }
        public void Delete(EMProjectInvoiceItemAccount entity)
        {
            throw new NotImplementedException();
        }
        public EMProjectInvoiceItemAccount Get(int entityID)
        {
            throw new NotImplementedException();
        }

        #endregion

        public List<EMProjectInvoiceItemAccount> GetProjectInvoiceItemAccounts()
        {
            List<ProjectInvoiceItemAccount>? projectInvoiceItemAccounts;

            try
            {
                // Math.Abs(CreditAmount ?? 0) > 0 keeps both positive and negative credits and
                // drops null or zero ones. For example, -25 is kept, while null becomes 0 and is
                // dropped. Account and Class are included so that the conversion has them loaded.
                projectInvoiceItemAccounts = context.ProjectInvoiceItemAccount
                    .Include(i => i.Account)
                    .Include(i => i.Class)
                    .DefaultIfEmpty()
                    .Where(i => Math.Abs(i.CreditAmount ?? 0) > 0)
                    .ToList();
            }
            catch
            {
                // Any query failure gives an empty list, which callers cannot tell apart from
                // having no credit rows.
                return new List<EMProjectInvoiceItemAccount>();
            }

            if (projectInvoiceItemAccounts == null) return new List<EMProjectInvoiceItemAccount>();

            var qbNonFormattedAccounts = new List<EMProjectInvoiceItemAccount>();
            foreach (var item in projectInvoiceItemAccounts)
            {
                var account = EMProjectInvoiceItemAccount.ConvertBaseProperties(item);
                qbNonFormattedAccounts.Add(account);
            }

            return qbNonFormattedAccounts;
        }

        public async Task<List<EMProjectInvoiceItemAccount>> GetProjectInvoiceItemAccountsForQBCreditsAsync(HashSet<int> creditIds)
        {
            // A null or empty set returns an empty list without touching the database.
            if (creditIds == null || creditIds.Count == 0)
            {
                return new List<EMProjectInvoiceItemAccount>();
            }

            List<EMProjectInvoiceItemAccount>? projectInvoiceItemAccounts;

            try
            {
                projectInvoiceItemAccounts = await context.ProjectInvoiceItemAccount
                    .Where(i => Math.Abs(i.CreditAmount ?? 0) > 0 && i.CreditId != null && creditIds.Contains(i.CreditId ?? 0))
                    .Select(i => new EMProjectInvoiceItemAccount
                    {
                        ProjectInvoiceItemAccountId = i.ProjectInvoiceItemAccountId,
                        InvoiceId = i.InvoiceId,
                        AccountId = i.AccountId,
                        CreditId = i.CreditId,
                        Amount = i.Amount,
                        MbpartObjectId = i.MbpartObjectId,
                        Taxable = i.Taxable,
                        ClassId = i.ClassId,
                        DiscountAmount = i.DiscountAmount,
                        CreditAmount = i.CreditAmount,
                        TxnLineId = i.TxnLineId,
                        TaxCode = i.TaxCode,
                        Poid = i.Poid,
                        Account = new EMAccount
                        {
                            AccountNumber = i.Account.AccountNumber.Trim(),
                            Name = i.Account.Name.Trim()
                        },
                        Class = new EMAccountingClasses
                        {
                            ClassFullName = i.Class.ClassFullName.Trim()
                        }
                    })
                    .ToListAsync();
            }
            catch
            {
                return new List<EMProjectInvoiceItemAccount>();
            }

            return projectInvoiceItemAccounts ?? new List<EMProjectInvoiceItemAccount>();
        }
        /// <summary>
        /// Same nonzero-credit filter as GetProjectInvoiceItemAccounts, limited to rows whose
        /// CreditId equals CreditID; an ID with no rows gives an empty list.
        /// </summary>
        public async Task<List<EMProjectInvoiceItemAccount>> GetExistingCredits(int CreditID)
        {
            List<ProjectInvoiceItemAccount>? projectInvoiceItemAccounts;

            try
            {
                projectInvoiceItemAccounts = await context.ProjectInvoiceItemAccount
                    .Include(i => i.Account)
                    .Include(i => i.Class)
                    .DefaultIfEmpty()
                    .Where(i => Math.Abs(i.CreditAmount ?? 0) > 0 && i.CreditId == CreditID)
                    .ToListAsync();
            }
            catch
            {
                return new List<EMProjectInvoiceItemAccount>();
            }

            if (projectInvoiceItemAccounts == null) return new List<EMProjectInvoiceItemAccount>();

            var qbCreditAccounts = new List<EMProjectInvoiceItemAccount>();
            foreach (var item in projectInvoiceItemAccounts)
            {
                var account = EMProjectInvoiceItemAccount.ConvertBaseProperties(item);
                qbCreditAccounts.Add(account);
            }

            return qbCreditAccounts;
        }

    }
}
