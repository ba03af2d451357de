using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public class EMAccountRepository : IEMAccountRepository, IEMObjectRepository<BusinessObjects.EMAccount>
    {
        private EMDataContext context;

        public EMAccountRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Get the Dafeult Accrued Liabilities Account for the pass in Corporate Division
        /// </summary>
        /// <param name="corporateDivisionID">Corporate Account ID the retrieve the Accrued Liabilities Account For</param>
        /// <returns>Accrued Liabilities Account or null</returns>
        public jalvoTec.BusinessObjects.EMAccount GetAccruedLiabilitiesAccount(int corporateDivisionID)
        {

            // SingleOrDefault throws if the division id matches more than one row. null covers
            // both an unknown division and a division with no accrued-liabilities account.
            var account = context.CorporateDivision.Include(cd => cd.AccruedLiabilitiesAccount).Where(cd => cd.CorporateDivisionId == corporateDivisionID).Select(cd => cd.AccruedLiabilitiesAccount).SingleOrDefault();

            if (account == null)
                return null;
            else
            {
                EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
                BusinessObjects.EMAccount acct = BusinessObjects.EMAccount.ConvertBaseProperties(account);

                // The division is taken from the account's own CorporateDivisionId, not from the
                // corporateDivisionID passed in.
                if (account.CorporateDivisionId.HasValue)
                    acct.CorporateDivision = repository.Get(account.CorporateDivisionId.Value);

                return acct;
            }
                

        }

        public List<BusinessObjects.EMAccount> GetAllActiveAccounts()
        {

            // Unlike the division-specific lists, this uses UseInEmanage alone and does not check
            // the account's Active flag.
            var accounts = context.Accounts.Where(a => a.UseInEmanage == 1).ToList();
            EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
            List<BusinessObjects.EMAccount> eMAccounts = new List<BusinessObjects.EMAccount>();
            var DivisionIds = context.CorporateDivision.Where(c => c.Active == 1).Select(c => c.CorporateDivisionId).ToList();

            foreach (var a in accounts)
            {
                BusinessObjects.EMAccount account = BusinessObjects.EMAccount.ConvertBaseProperties(a);
                if (a.CorporateDivisionId.HasValue)
                {
                    // Only accounts whose division is active get a CorporateDivision attached.
                    // Accounts of inactive divisions are still returned, with the division left
                    // unset.
                    if (DivisionIds.Contains(a.CorporateDivisionId.GetValueOrDefault()))
                    {
                        // This runs one division lookup for each account. DivisionIds is loaded
                        // once, above the loop, so the Contains check costs no extra query.
                        account.CorporateDivision = repository.Get((int)a.CorporateDivisionId);
                    }
                }

                eMAccounts.Add(account);
            }

            return eMAccounts;
        }

        /// <summary>
        /// Gets all Accounts based on the Corporate Division ID passed in
        /// </summary>
        /// <param name="corpDivId">Corporate Division ID</param>
        /// <returns>List of Accounts Belonging to a Corporate Division</returns>
        public async Task<List<BusinessObjects.EMAccount>> GetAccountsForDivisionSetupAsync(int corpDivId)
        {
            // The fields are trimmed in the projection; Type is trimmed afterwards in memory,
            // where the null check is written out.
            var accounts = await context.Accounts.AsNoTracking().Where(a => a.CorporateDivisionId == corpDivId).OrderBy(a => a.AccountNumber).ThenBy(a => a.Name)
                .Select(a => new BusinessObjects.EMAccount()
                {
                    ID = a.AccountId,
                    AccountNumber = a.AccountNumber.Trim(),
                    Name = a.Name.Trim(),
                    Type = a.AccountType, 
                    Active = a.Active == 1 ? true : false,
                    UseInEManage = a.UseInEmanage == 1,
                    ReceivableAccount = a.ReceivableAccount == 1,
                    PayableAccount = a.PayableAccount == 1
                }
                ).ToListAsync();
            foreach (var b in accounts)
            {
                b.Type = b.Type?.Trim();
            }
            return accounts;
        }

        /// <summary>
        /// Gets all active accounts for a corporate division
        /// </summary>
        /// <param name="corpDivId">Corporate division ID</param>
        /// <returns>List of Active Accounts for a Corporate Division</returns>
        public async Task<List<BusinessObjects.EMAccount>> GetAllActiveAccountsForCorpDiv(int corpDivId)
        {
            // As with GetAllActiveAccounts, Active is not checked, and no CorporateDivision is
            // attached to the results.
            var accounts = await context.Accounts.Where(a => a.UseInEmanage == 1).Where(a => a.CorporateDivisionId == corpDivId).ToListAsync();

            EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
            List<BusinessObjects.EMAccount> eMAccounts = new List<BusinessObjects.EMAccount>();

            foreach (var a in accounts)
            {
                BusinessObjects.EMAccount account = BusinessObjects.EMAccount.ConvertBaseProperties(a);
                eMAccounts.Add(account);
            }

            return eMAccounts;
        }

        /// <summary>
        /// Gets all active accounts for a corporate division for an EManage drop down
        /// </summary>
        /// <param name="corpDivId">Corporate division ID</param>
        /// <returns>List of Active Accounts for a Corporate Division</returns>
        public async Task<List<BusinessObjects.EMAccount>> GetAllActiveAccountsForDropDownCorpDiv(int corpDivId)
        {
            var accounts = await context.Accounts.AsNoTracking().Where(a => a.UseInEmanage == 1).Where(a => a.CorporateDivisionId == corpDivId).Select(a => new BusinessObjects.EMAccount()
            {
                ID = a.AccountId,
                AccountNumber = a.AccountNumber,
                Name = a.Name
            }
            ).ToListAsync();

            return accounts;
        }

        # region Standard Entity Methods
        /// <summary>
        /// This repository is read-only for Add, Delete and Save; the only write is
        /// UpdateAccountExternalAccountIDAsync.
        /// </summary>
        public BusinessObjects.EMAccount Add(BusinessObjects.EMAccount entity)
        {
            throw new NotSupportedException();
        }

        public void Delete(BusinessObjects.EMAccount entity)
        {
            throw new NotSupportedException();
        }

        public BusinessObjects.EMAccount Get(int entityID)
        {
            // SingleOrDefault throws if the id matches more than one row. A missing id raises
            // EMObjectNotFoundException instead of returning null, unlike the accrued-liabilities
            // getters.
            Accounts a = context.Accounts.Where(e => e.AccountId == entityID).SingleOrDefault();

            if (a == null)
                throw new EMObjectNotFoundException(String.Format("EMAccountRepository Get - Account with ID of {0} was not found", entityID));

            EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
            BusinessObjects.EMAccount account = BusinessObjects.EMAccount.ConvertBaseProperties(a);

            if (a.CorporateDivisionId.HasValue)
                account.CorporateDivision = repository.Get((int)a.CorporateDivisionId);

            return account;
        }

        public BusinessObjects.EMAccount Save(BusinessObjects.EMAccount entity)
        {
            throw new NotSupportedException();
        }

        # endregion

        public List<BusinessObjects.EMAccount> GetAllActivePayableAccounts(int corporateDivisionID)
        {
            // Include loads the division with the accounts, so this converts it in place and needs
            // no per-account lookup.
            var accounts = context.Accounts.Include(a => a.CorporateDivision).Where(a => a.CorporateDivision.CorporateDivisionId == corporateDivisionID).Where(a => a.Active == 1).Where(a => a.UseInEmanage == 1).Where(a => a.PayableAccount == 1).ToList();

            EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
            List<BusinessObjects.EMAccount> eMAccounts = new List<BusinessObjects.EMAccount>();

            foreach (var a in accounts)
            {
                BusinessObjects.EMAccount account = BusinessObjects.EMAccount.ConvertBaseProperties(a);
                if (a.CorporateDivisionId.HasValue)
                    account.CorporateDivision = BusinessObjects.EMCorporateDivision.ConvertBaseProperties(a.CorporateDivision);
                eMAccounts.Add(account);
            }

            return eMAccounts;

        }

        public List<BusinessObjects.EMAccount> GetDepositAccountsForDropDown(int corporateDivisionID)
        {
            // The projection copies only AccountId and Name, so CorporateDivisionId is always null
            // in the loop below and no division is ever attached.
            var accounts = context.Accounts.Include(a => a.CorporateDivision).Where(a => a.CorporateDivision.CorporateDivisionId == corporateDivisionID).Where(a => a.Active == 1).Where(a => a.UseInEmanage == 1).Where(a => a.AccountType == "OtherCurrentLiability").Select(a => new Accounts { AccountId = a.AccountId, Name = a.Name}).OrderBy(a => a.Name).ToList();
            
            EMCorporateDivisionRepository repository = new EMCorporateDivisionRepository(this.context);
            List<BusinessObjects.EMAccount> eMAccounts = new List<BusinessObjects.EMAccount>();

            foreach (var a in accounts)
            {
                BusinessObjects.EMAccount account = BusinessObjects.EMAccount.ConvertBaseProperties(a);
                if (a.CorporateDivisionId.HasValue)
                    account.CorporateDivision = repository.Get((int)a.CorporateDivisionId);

                eMAccounts.Add(account);
            }

            return eMAccounts;
        }

        public async Task<List<BusinessObjects.EMAccount>> GetDepositAccountsForDropDownAsync(int corporateDivisionID)
        {
            // The results carry only ID and Name. Unlike the sync version, no division is
            // attached.
            var accounts = await context.Accounts.Where(a => a.CorporateDivision.CorporateDivisionId == corporateDivisionID).Where(a => a.Active == 1 && a.UseInEmanage == 1 && a.AccountType == "OtherCurrentLiability").Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, Name = a.Name }).OrderBy(a => a.Name).ToListAsync();

            return accounts;
        }

        public async Task<BusinessObjects.EMAccount> GetDefaultDepositAccountForCorpDivAsync(int corpId)
        {
            // Matches the account whose id equals the division's DefaultDepositAccount. Returns
            // null if none is set or the account belongs to another division.
            return await context.Accounts.Where(a => a.CorporateDivisionId == corpId && a.AccountId == a.CorporateDivision.DefaultDepositAccount).Select(a => new BusinessObjects.EMAccount()
            {
                ID = a.AccountId, Name = a.Name
            }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Gets the balance of all Accrued Liabilities Accounts associated with the ProjectOrderID
        /// </summary>
        /// <param name="ProjectOrderID">The Project Order (Purchase Order) ID the retrieve the Accrued Liabilities Balance</param>
        /// <returns>The Balance</returns>
        public decimal GetAccruedLiabilitiesBalance(int ProjectOrderID)
        {
            decimal Balance = 0.00M;

            // SingleOrDefault throws if the order id matches more than one entry row. An unknown
            // order id yields null and lands in the exception below, the same as a project with no
            // division.
            int? corpDivId = context.ProjectOrderEntry.Include(o => o.Project).Where(o => o.ProjectOrderId == ProjectOrderID).Select(o => o.Project.CorporateDivisionId).SingleOrDefault();

            if (corpDivId.HasValue == false)
                throw new System.Exception("EMAccountRepository - GetAccruedLiabilitiesBalance: There was an error retrieving the Corporate Division for this Project.");

            // The account found here is the one mapped on the division row, with no Active or
            // UseInEmanage filter, unlike GetAccruedLiabilitiesAccountAsync.
            BusinessObjects.EMAccount accrued = this.GetAccruedLiabilitiesAccount(corpDivId.GetValueOrDefault());

            if (accrued == null)
                return 0.00M;

            //Bills that have been recorded against AL for this PO.  We need to add them back to the picture.
            decimal billBal = context.ProjectVendorInvoiceItemAccount.Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == ProjectOrderID && p.AccountId == accrued.ID)
                .Select(p => p.Amount).Sum();
            Balance = Balance + billBal;

            //Invoices that consume this PO and posted against AL
            decimal invBal = context.ProjectInvoiceItemAccount.Where(a => a.Invoice.ProjectOrderId == ProjectOrderID && a.AccountId == accrued.ID).Select(a => a.Amount).Sum();
            Balance = Balance - invBal;

            return Balance;
        }

        /// <summary>
        /// Gets the balance of all Accrued Liabilities Accounts associated with the ProjectOrderID
        /// </summary>
        /// <param name="orderId">The Project Order (Purchase Order) ID the retrieve the Accrued Liabilities Balance</param>
        /// <param name="corpDivId">Corporate Division ID for this purchase order</param>
        /// <param name="accruedLiabilitiesAccount">Account reference for this purchase order</param>
        /// <returns>The Balance</returns>
        public async Task<decimal> GetAccruedLiabilitiesBalanceAsync(int orderId, int corpDivId, BusinessObjects.EMAccount accruedLiabilitiesAccount)
        {
            decimal balance = 0.00M;
            if (accruedLiabilitiesAccount == null)
                return 0.00M;

            //Bills that have been recorded against AL for this PO.  We need to add them back to the picture.
            decimal billBal = await context.ProjectVendorInvoiceItemAccount.AsNoTracking().Where(p => p.POInvoice.ProjectPurchaseOrder.ProjectOrderId == orderId && p.AccountId == accruedLiabilitiesAccount.ID)
                .Select(p => p.Amount).SumAsync();
            balance = balance + billBal;

            //Invoices that consume this PO and posted against AL
            decimal invBal = await context.ProjectInvoiceItemAccount.AsNoTracking().Where(a => a.Invoice.ProjectOrderId == orderId && a.AccountId == accruedLiabilitiesAccount.ID).Select(a => a.Amount).SumAsync();
            balance = balance - invBal;

            return balance;
        }

        # region Cost of Goods Sold

            /// <summary>
            /// Gets the Cost of Goods Sold Account ID for a WIP Account
            /// </summary>
            /// <param name="WIPAccountID">The WIP Account ID to retrieve the Cost of Goods Sold Account For</param>
            /// <returns>Account ID</returns>
            public int GetCOGSAccountID(int WIPAccountID)
            {
                // A null Cogsaccount and a missing WIP account both become -1, so both cases raise
                // the exception below.
                int COGSAccountID = context.Accounts.Where(a => a.AccountId == WIPAccountID).Select(a => a.Cogsaccount).FirstOrDefault().GetValueOrDefault(-1);

                if (COGSAccountID == -1)
                    throw new Exception(string.Format("Account Repository - GetCOGSAccountID:  WIP AccountID {0} has no COGS account configured.", WIPAccountID));

                return COGSAccountID;
            }

        #endregion
        
        public async Task<List<BusinessObjects.EMAccount>> GetActiveRevenueAccountsForDropDownAsync(int corpDivId, bool accountDisplay)
        {
            // Only 0 is rejected; a nonexistent id just yields an empty list.
            if (corpDivId == 0)
                throw new Exception("EMAccountRepository - GetActiveRevenueAccountsForDropDownAsync: Corporate Division ID can not be null");

            // Besides receivable accounts, this list also includes OtherCurrentLiability accounts,
            // the same type used for deposit accounts.
            var accounts = await context.Accounts.Where(a => a.CorporateDivision.CorporateDivisionId == corpDivId && a.Active == 1 && a.UseInEmanage == 1 && (a.ReceivableAccount == 1 || a.AccountType == "OtherCurrentLiability")).Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, AccountNumber = a.AccountNumber, Name = a.Name }).OrderBy(a => accountDisplay == true ? a.AccountNumber : a.Name).ToListAsync();

            return accounts;
        }

        public async Task<List<BusinessObjects.EMAccount>> GetAllActivePayableAccountsForDropDownAsync(int corpId, bool accountDisplay)
        {
            if (corpId == 0)
                throw new Exception("EMAccountRepository - GetAllActivePayableAccountsForDropDownAsync: Corporate Division ID can not be null");

            var accounts = await context.Accounts.Where(a => a.CorporateDivision.CorporateDivisionId == corpId && a.Active == 1 && a.UseInEmanage == 1 && a.PayableAccount == 1).Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, AccountNumber = a.AccountNumber, Name = a.Name }).OrderBy(a => accountDisplay == true ? a.AccountNumber : a.Name).ToListAsync();

            return accounts;
        }

        public async Task<List<BusinessObjects.EMAccount>> GetActiveInventoryAccounts(int corpId, bool accountDisplay)
        {
            if (corpId == 0)
                throw new Exception("EMAccountRepository - GetActiveInventoryAccounts: Corporate Division ID can not be null");

            // The name match is case-insensitive through ToLower, so any active account with
            // "freight" in its name is listed even if it is not an inventory account.
            var accounts = await context.Accounts.Where(a => a.CorporateDivision.CorporateDivisionId == corpId && a.Active == 1 && a.UseInEmanage == 1 && (a.InventoryAccount == 1 || a.Name.ToLower().Contains("freight"))).Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, AccountNumber = a.AccountNumber, Name = a.Name }).OrderBy(a => accountDisplay == true ? a.AccountNumber : a.Name).ToListAsync();

            return accounts;
        }

        /// <summary>
        /// Gets all Active Accounts for an EManage Drop Down for a Specified Corporate Division
        /// </summary>
        /// <param name="corpDivId">Corporate Division Id</param>
        /// <param name="accountDisplay">Display by Account Number</param>
        /// <returns>List of Accounts</returns>
        public async Task<List<BusinessObjects.EMAccount>> GetAllActiveAccountsForDropDownAsync(int corpDivId, bool accountDisplay)
        {
            var accounts = await context.Accounts.AsNoTracking().Where(a => a.CorporateDivisionId == corpDivId && a.Active == 1 && a.UseInEmanage == 1).Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, AccountNumber = a.AccountNumber, Name = a.Name }).OrderBy(a => accountDisplay == true ? a.AccountNumber : a.Name).ToListAsync();

            return accounts;
        }

        /// <summary>
        /// Returns the Accrued Liabilities Account for the pass in Corporate Division ID
        /// </summary>
        /// <param name="corpId">Corporate Division ID to retrieve an Accrued Liabilities Account For</param>
        /// <returns>Accrued Liabilities Account or null</returns>
        public async Task<BusinessObjects.EMAccount> GetAccruedLiabilitiesAccountAsync(int corpId)
        {
            if (corpId == 0)
                throw new Exception("EMAccountRepository - GetAccruedLiabilitiesAccountAsync: Corporate Division ID can not be null");

            // Returns null when the division has no default accrued-liabilities account, or when
            // that account is inactive or not used in eManage. The sync
            // GetAccruedLiabilitiesAccount applies neither flag.
            return await context.Accounts.Where(a => a.CorporateDivision.CorporateDivisionId == corpId && a.CorporateDivision.DefaultAccruedLiabilitiesAccount != null && a.CorporateDivision.DefaultAccruedLiabilitiesAccount == a.AccountId && a.Active == 1 && a.UseInEmanage == 1).Select(a => new BusinessObjects.EMAccount { ID = a.AccountId, AccountNumber = a.AccountNumber, Name = a.Name }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Updates an Account with its associated "ExternalAccountID"
        /// </summary>
        /// <param name="actId">AccountID Holding the External Account ID</param>
        /// <param name="extneralId">External Account ID</param>
        /// <param name="qbo">Store the ID in the QBO external account number</param>
        /// <returns>Nothing</returns>
        public async Task UpdateAccountExternalAccountIDAsync(int actId, string extneralId, bool qbo)
        {
            // A stub holding only the key is enough; nothing is read from the database before the
            // update.
            Accounts act = new Accounts
            {
                AccountId = actId
            };

            // Attach throws if this context already tracks an Accounts entity with the same id, so
            // call this on a context that has not loaded that account.
            context.Accounts.Attach(act);

            if (qbo)
                act.ExternalAccountNumberQBO = extneralId;
            else
                act.ExternalAccountNumber = extneralId;

            // Attach tracks the stub as Unchanged, so only the column flagged here is written by
            // SaveChangesAsync; the other column and every other field stay as stored. If the id
            // has no row, SaveChangesAsync throws a concurrency exception because zero rows are
            // affected.
            context.Entry(act).Property(qbo ? nameof(Accounts.ExternalAccountNumberQBO) : nameof(Accounts.ExternalAccountNumber)).IsModified = true;
            await context.SaveChangesAsync();
        }
    }
}
