/*
 * Looks up, lists and creates QuickBooks chart-of-accounts entries, sending each operation to
 * QuickBooks Online through QBOProxy or to the desktop QBFC layer, depending on
 * QBOProxy.qboActive. Desktop calls build an IMsgSetRequest and store its XML in
 * Globals.LastQBRequest. They then send it through QBResponseRequest and store the reply XML in
 * Globals.LastQBResponse. The online ID lookup and the desktop account creation write the
 * QuickBooks ID back to the local database through SaveAccountIDToDB, which reads the same flag to
 * pick the online or desktop ID field. The full listing maps records from either edition onto the
 * plain Account class.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Intuit.Ipp.Data;
using QBFC13Lib;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec;

namespace QBPIntegration
{
    /// <summary>
    /// Keeps no state of its own; every branch is chosen at call time from the static
    /// QBOProxy.qboActive flag, so flipping that flag between calls changes which edition is
    /// contacted.
    /// </summary>
    public class AccountTypeRef : IQBObject
    {
        public AccountTypeRef()
        {
        }

        /// <summary>
        /// Returns the Task without awaiting it, so callers going through IQBObject receive a
        /// Task&lt;object&gt; and must await it themselves to get the lookup result.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName)
        {
            return GetQueryObjectAsync(FullName);
        }
        #region Verify if exist and how to return

        /// <summary>
        /// Get the current instance of this element
        /// </summary>
        /// <returns></returns>
        public async Task<object> GetQueryObjectAsync(string FullName)
        {
            // The two branches return different shapes: online gives an Intuit Account or null,
            // desktop gives the raw QBFC IResponseList or null.
            if (QBOProxy.qboActive)
                return await GetQueryObject_Online(FullName);

            return await GetQueryObject_Desktop(FullName);
        }

        private async Task<object> GetQueryObject_Online(string FullName)
        {
            // Single quotes in the name are backslash-escaped, so "Joe's" is sent as Name =
            // 'Joe\'s'; a null name concatenates as an empty string, giving Name = ''.
            var account = await QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.Account>>("SELECT * FROM Account " + "WHERE Name = '" + FullName?.Replace("'", "\\'") + "'", "Account", null, null, null);

            // Yields null when no account matches the name; callers such as
            // GetAccountListIDAsync_Online rely on that null.
            return account.FirstOrDefault();
        }

        private async Task<object> GetQueryObject_Desktop(string FullName)
        {
            QBResponseRequest.GetInstance();

            IMsgSetRequest requestMessageSet = QBResponseRequest.GetRequestObject();

            IAccountQuery accountQuery = requestMessageSet.AppendAccountQueryRq();
            // Filters the desktop query to the single full name passed in.
            accountQuery.ORAccountListQuery.FullNameList.Add(FullName);

            //log
            Globals.LastQBRequest = requestMessageSet.ToXMLString();

            IMsgSetResponse responseMessageSet = QBResponseRequest.GetResponseObject(requestMessageSet);

            //log
            if (responseMessageSet != null)
            {
                Globals.LastQBResponse = responseMessageSet.ToXMLString();
            }
            // The response list is returned unparsed, so a caller must read GetAt(0).Detail itself
            // to reach the account.
            return (responseMessageSet != null) ? responseMessageSet.ResponseList : null;
        }
        #endregion

        #region Get Account QB ID
        /// <summary>
        /// Only the online edition is handled; on desktop this always throws.
        /// </summary>
        public async Task<string> GetAccountListIDAsync(EMAccount acc)
        {
            if (QBOProxy.qboActive)
                return await GetAccountListIDAsync_Online(acc);
            else
                throw new Exception("Not implemented for desktop yet");
        }
        public async Task<string> GetAccountListIDAsync_Online(EMAccount acc)
        {
            var accountquery = await GetQueryObjectAsync(acc.Name);

            // The cast holds because this method only runs when qboActive is set, and the online
            // lookup returns an Account or null.
            var ret = (Intuit.Ipp.Data.Account)accountquery;
            // With no match, an empty string comes back and nothing is written to the database.
            if (ret == null)
                return String.Empty;

            // The ID must be placed in ExternalAccountIDQBO before saving, because
            // SaveAccountIDToDB reads that field when the online flag is set.
            acc.ExternalAccountIDQBO = ret.Id;
            await SaveAccountIDToDB(acc);

            return ret.Id;
        }
        #endregion
        #region Get full list
        public static async Task<System.Collections.ArrayList> GetFullAccountListingAsync()
        {
            if (QBOProxy.qboActive)
                return await GetFullAccountListing_Online();
            else
                return await GetFullAccountListing_Desktop();
        }

        private static async Task<System.Collections.ArrayList> GetFullAccountListing_Online()
        {
            // Only active accounts are requested, and only the first 1000 of them; any beyond that
            // are not fetched.
            var accountslist = await QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.Account>>("SELECT * FROM Account WHERE Active = True STARTPOSITION 1 MAXRESULTS 1000", null, null, null, null);

            // An empty result gives null rather than an empty list, so callers must check for
            // null.
            if (accountslist.Count > 0)
            {
                ArrayList retList = new ArrayList(accountslist.Count);

                for (int cntr = 0; cntr <= accountslist.Count - 1; cntr++)
                {
                    Intuit.Ipp.Data.Account retQBAccountsList = accountslist[cntr];

                    var acc = new Account();

                    if (retQBAccountsList.AcctNum != null)
                    {
                        acc.AccountNumber = retQBAccountsList.AcctNum;
                    }

                    // The enum member name is stored, so the text is something like "Bank" or
                    // "Expense".
                    acc.AccountType = retQBAccountsList.AccountType.ToString();
                    acc.Active = retQBAccountsList.Active;

                    if (retQBAccountsList.BankNum != null)
                    {
                        acc.BankNumber = retQBAccountsList.BankNum;
                    }

                    if (retQBAccountsList.Description != null)
                    {
                        acc.Description = retQBAccountsList.Description;
                    }

                    if (retQBAccountsList.Id != null)
                    {
                        // ExternalAccountNumber holds the QuickBooks Id, not the account number,
                        // which goes into AccountNumber.
                        acc.ExternalAccountNumber = retQBAccountsList.Id;
                    }

                    if (retQBAccountsList.Name != null)
                    {
                        acc.Name = retQBAccountsList.Name;
                    }

                    if (retQBAccountsList.ParentRef != null)
                    {
                        // The parent's Id is stored in the same form as ExternalAccountNumber, so
                        // subaccounts can be joined to their parents.
                        acc.ParentExternalAccountNumber = retQBAccountsList.ParentRef.Value;
                    }

                    retList.Add(acc);
                }

                return retList;
            }

            return null;
        }

        private static async Task<System.Collections.ArrayList> GetFullAccountListing_Desktop()
        {
            QBResponseRequest.GetInstance();

            IMsgSetRequest requestMessageSet = QBResponseRequest.GetRequestObject();

            IAccountQuery accountsQuery = requestMessageSet.AppendAccountQueryRq();
            // asAll includes inactive accounts, unlike the online listing, which filters on Active
            // = True.
            accountsQuery.ORAccountListQuery.AccountListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);

            //log
            Globals.LastQBRequest = requestMessageSet.ToXMLString();

            IMsgSetResponse responseMessageSet = QBResponseRequest.GetResponseObject(requestMessageSet);

            //log
            if (responseMessageSet != null)
            {
                Globals.LastQBResponse = responseMessageSet.ToXMLString();
            }

            IResponseList responseList = (responseMessageSet != null) ? responseMessageSet.ResponseList : null;

            // Only the first response is read, since just one query was appended; a missing
            // response, a missing detail or zero accounts all lead to null.
            if (responseList?.GetAt(0)?.Detail != null && ((IAccountRetList)(responseList.GetAt(0).Detail)).Count > 0)
            {
                ArrayList retList = new ArrayList(((IAccountRetList)(responseList.GetAt(0).Detail)).Count);

                for (int cntr = 0; cntr <= ((IAccountRetList)(responseList.GetAt(0).Detail)).Count - 1; cntr++)
                {
                    IAccountRet retAcctRet = ((IAccountRetList)(responseList.GetAt(0).Detail)).GetAt(cntr);

                    var acc = new Account();

                    if (retAcctRet.AccountNumber != null)
                    {
                        acc.AccountNumber = retAcctRet.AccountNumber.GetValue();
                    }

                    if (retAcctRet.AccountType != null)
                    {
                        acc.AccountType = retAcctRet.AccountType.GetAsString();
                    }

                    if (retAcctRet.IsActive != null)
                    {
                        acc.Active = retAcctRet.IsActive.GetValue();
                    }

                    if (retAcctRet.BankNumber != null)
                    {
                        acc.BankNumber = retAcctRet.BankNumber.GetValue();
                    }

                    if (retAcctRet.Desc != null)
                    {
                        acc.Description = retAcctRet.Desc.GetValue();
                    }

                    if (retAcctRet.ListID != null)
                    {
                        acc.ExternalAccountNumber = retAcctRet.ListID.GetValue();
                    }

                    if (retAcctRet.Name != null)
                    {
                        acc.Name = retAcctRet.Name.GetValue();
                    }

                    if (retAcctRet.ParentRef != null)
                    {
                        // For desktop, the parent link is the parent's ListID, matching the ListID
                        // stored in ExternalAccountNumber.
                        acc.ParentExternalAccountNumber = retAcctRet.ParentRef.ListID.GetValue();
                    }

                    retList.Add(acc);
                }

                return retList;
            }

            return null;
        }
        #endregion
        #region Create new account in QB
        public async Task<string> CreateNewQBAccount(EMAccount acc)
        {
            // No account is created online; the caller gets an empty string.
            if (QBOProxy.qboActive)
                return String.Empty;
                
            return await CreateAccount_Desktop(acc);
        }
        private async Task<string> CreateAccount_Desktop(EMAccount acc)
        {
            // A blank name returns an empty string before any request is built.
            if (string.IsNullOrWhiteSpace(acc.Name))
                return ("");
                
            // Apostrophes are removed, then the name is trimmed and cut to 31 characters; for
            // example, "O'Brien Consulting" becomes "OBrien Consulting".
            String acctName = Truncate(acc.Name, 31);

            IMsgSetRequest requestMessageSet = QBResponseRequest.GetRequestObject();
            IAccountAdd accountAddRq = requestMessageSet.AppendAccountAddRq();
            accountAddRq.Name.SetValue(acctName);

            // The trimmed Type must match a case exactly, including letter case. A null or
            // unrecognised type throws here, before the request is sent.
            switch (acc.Type?.Trim())	// acounttypeis enum type string, account type is from QBFC13.dll of string type
            {
                case "OtherCurrentLiability":
                    accountAddRq.AccountType.SetValue(ENAccountType.atOtherCurrentLiability);
                    break;
                case "OtherCurrentAsset":
                    accountAddRq.AccountType.SetValue(ENAccountType.atOtherCurrentAsset);
                    break;
                case "Expense":
                    accountAddRq.AccountType.SetValue(ENAccountType.atExpense);
                    break;
                case "CostOfGoodsSold":
                    accountAddRq.AccountType.SetValue(ENAccountType.atCostOfGoodsSold);
                    break;
                case "Bank":
                    accountAddRq.AccountType.SetValue(ENAccountType.atBank);
                    break;
                case "AccountsReceivable":
                    accountAddRq.AccountType.SetValue(ENAccountType.atAccountsReceivable);
                    break;
                case "AccountsPayable":
                    accountAddRq.AccountType.SetValue(ENAccountType.atAccountsPayable);
                    break;
                case "FixedAsset":
                    accountAddRq.AccountType.SetValue(ENAccountType.atFixedAsset);
                    break;
                case "OtherAsset":
                    accountAddRq.AccountType.SetValue(ENAccountType.atOtherAsset);
                    break;
                case "Equity":
                    accountAddRq.AccountType.SetValue(ENAccountType.atEquity);
                    break;
                case "LongTermLiability":
                    accountAddRq.AccountType.SetValue(ENAccountType.atLongTermLiability);
                    break;
                case "Income":
                    accountAddRq.AccountType.SetValue(ENAccountType.atIncome);
                    break;
                case "OtherIncome":
                    accountAddRq.AccountType.SetValue(ENAccountType.atOtherIncome);
                    break;
                case "OtherExpense":
                    accountAddRq.AccountType.SetValue(ENAccountType.atOtherExpense);
                    break;
                case "CreditCard":
                    accountAddRq.AccountType.SetValue(ENAccountType.atCreditCard);
                    break;
                default:  //invalid account type
                    throw new System.Exception("Unsupported account type");
            }

            //log
            Globals.LastQBRequest = requestMessageSet.ToXMLString();

            IMsgSetResponse responseMessageSet = QBResponseRequest.GetResponseObject(requestMessageSet);
            
            //log
            if (responseMessageSet != null)
            {
                Globals.LastQBResponse = responseMessageSet.ToXMLString();
            }
            
			// Detail of the first response is cast to IAccountRet; with no response at all, ret is
			// null.
			IAccountRet ret = (IAccountRet)((responseMessageSet != null) ? responseMessageSet.ResponseList?.GetAt(0)?.Detail : null);

            // The database is updated only when QuickBooks returned a non-empty ListID.
            if (!String.IsNullOrEmpty(ret?.ListID?.GetValue()))
            {
                // The desktop ID goes into ExternalAccountID because SaveAccountIDToDB reads that
                // field when the online flag is off.
                acc.ExternalAccountID = ret.ListID.GetValue();
                await SaveAccountIDToDB(acc);
            }

            // Returns the new ListID, or "" when the add produced none.
            return ret?.ListID?.GetValue() ?? "";
        }
        #endregion

        private async Task SaveAccountIDToDB(EMAccount acc)
        {
            // The same flag that routed the request decides which stored ID is written and is
            // passed to the repository, so both must agree.
            string extAccId = (QBOProxy.qboActive) ? acc.ExternalAccountIDQBO : acc.ExternalAccountID;

            // A fresh data context is opened for each save and disposed once the update completes.
            using (EMDataContext context = new EMDataContext())
            {
                var accountRepo = new EMAccountRepository(context);
                await accountRepo.UpdateAccountExternalAccountIDAsync(acc.ID, extAccId, QBOProxy.qboActive);
            }
        }

        /// <summary>
        /// Returns null for blank input; otherwise the length limit is applied after removing
        /// apostrophes and trimming, so "  Rent 'A' " becomes "Rent A" before any cut.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            value = value.Replace("\'", "").Trim(); // QB does not allow ' in account names
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }          // AccountTypeRef

    /// <summary>
    /// One account of the QuickBooks chart of accounts as the full listing returns it, whichever
    /// edition it came from.
    /// </summary>
    public class Account
    {
        public string Name { get; set; }
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// From desktop, this stays false when IsActive is absent from the record.
        /// </summary>
        public bool Active { get; set; }
        public string BankNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Holds the online Id or the desktop ListID of this account.
        /// </summary>
        public string ExternalAccountNumber { get; set; }
        /// <summary>
        /// Holds the parent's Id or ListID; it is null for top-level accounts.
        /// </summary>
        public string ParentExternalAccountNumber { get; set; }
    }
}
