/*
 * Models a ledger account, with its number, name, type, flags and division, and builds it from an
 * Accounts data record. Convert and ConvertBaseProperties fill the same fields in the same way.
 * Both leave the QBO IDs, ItemListID, division, COGS, tax and WIP values at their defaults. Two
 * computed labels join number and name in either order for display. A separate extension class
 * turns account type enum values into their Description text, and account type strings into enum
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace jalvoTec.BusinessObjects
{
    public class EMAccount : EMObject
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string ExternalAccountID { get; set; }
        public string ExternalAccountIDQBO { get; set; }
        public string ItemListID { get; set; }
        public string ItemListIDQBO { get; set; }
        public bool Active { get; set; }
        public bool UseInEManage { get; set; }
        public bool PayableAccount { get; set; }
        public bool ReceivableAccount { get; set; }
        
        public int CorporateDivisionId { get; set; }
        public bool CreditCardExpenseAccount { get; set; }
        public int? COGSAccountID { get; set; }
        public bool IsWIPAccount { get; set; }
        public string RelatedProductType { get; set; }
        public int? TaxAccountID { get; set; }
        public EMCorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// The constructor starts this as an empty list, and both converters build through that
        /// constructor, so it is non-null unless a caller assigns null.
        /// </summary>
        public List<EMAccount> ChildAccounts { get; set; }

        public string AccountDisplayByNumber
        {
            get
            {
                // Falls back to the name alone when there is no number. A number with a null name
                // leaves a trailing dash, so "4000" with a null name gives "4000 - ".
                return string.IsNullOrEmpty(AccountNumber) ? Name ?? "" : AccountNumber + " - " + Name;
            }
        }

        public string AccountDisplayByName
        {
            get
            {
                // Mirror of the number-first label: name "Sales" with number "4000" gives "Sales -
                // 4000". An empty name gives the number, or an empty string when the number is
                // null too.
                return string.IsNullOrEmpty(Name) ? AccountNumber ?? "" : Name + " - " + AccountNumber;
            }
        }
        public EMAccount()
        {
            ChildAccounts = new List<EMAccount>();
        }
        public static EMAccount Convert(Accounts input)
        {
            if (input == null)
                return null;
            // Numeric flags count as true only when they equal exactly 1, so a null, 0 or 2 reads
            // as false.
            return new EMAccount()
            {
                ID = input.AccountId,
                AccountNumber = input.AccountNumber,
                ExternalAccountID = input.ExternalAccountNumber,
                Name = input.Name,
                Type = input.AccountType,
                UseInEManage = input.UseInEmanage.GetValueOrDefault() == 1,
                PayableAccount = input.PayableAccount.GetValueOrDefault() == 1,
                ReceivableAccount = input.ReceivableAccount.GetValueOrDefault() == 1,
                CreditCardExpenseAccount = input.CreditCardExpenseAccount,
                Active = input.Active == 1
            };
        }
        public static EMAccount ConvertBaseProperties(Accounts input)
        {
            if (input == null)
                return null;
            return new EMAccount()
            {
                ID = input.AccountId,
                AccountNumber = input.AccountNumber,
                ExternalAccountID = input.ExternalAccountNumber,
                Name = input.Name,
                Type = input.AccountType,
                UseInEManage = input.UseInEmanage.GetValueOrDefault() == 1,
                PayableAccount = input.PayableAccount.GetValueOrDefault() == 1,
                ReceivableAccount = input.ReceivableAccount.GetValueOrDefault() == 1,
                CreditCardExpenseAccount = input.CreditCardExpenseAccount,
                Active = input.Active == 1
            };
        }

        // Values the data layer's callers use.
        public string AccountDescription { get; set; }
        public int OldActNumber { get; set; }
        // Values the data layer's callers use.
        public int QboAccountTypeId { get; set; }
    }
    public static class EMAccountTypeExtensions
    {
        public static string ToDescriptionString(this EMAccountTypes val)
        {
            // Looks up the enum field by its name, so val must be a named member. A value with no
            // matching field makes GetField return null, and the call then throws. A member
            // without a Description attribute yields an empty string.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
        public static EMAccountTypes ToEMAccountType(string Type)
        {
            // The match is exact and case-sensitive. Any other text falls to the default and reads
            // as Asset, including "asset" in lower case or null.
            switch(Type)
            {
                case "Asset":
                    {
                        return EMAccountTypes.Asset;
                    }
                case "Liability":
                    {
                        return EMAccountTypes.Liability;
                    }
                case "Income":
                    {
                        return EMAccountTypes.Income;
                    }
                case "Expense":
                    {
                        return EMAccountTypes.Expense;
                    }
                case "RetainedEarnings":
                    {
                        return EMAccountTypes.RetainedEarnings;
                    }
                default:
                    {
                        return EMAccountTypes.Asset;
                    }
            }
        }
    }
}
