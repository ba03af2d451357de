/*
 * Keeps journal entries in memory and derives account balances from them by summing debit and
 * credit amounts with LINQ. The per-account totals return an unsigned difference, and one of them
 * counts only entries that reference a given object. The summary groups entries by account and
 * signs each balance by the account's type. Nothing is cached: each call rescans every entry.
 * Every entry needs an Account, and for the per-object total a ReferenceObject, or the lambdas
 * throw NullReferenceException.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMGeneralLedger
    {
        #region Properties
        public int ID { get; set; }
        public EMList<EMJournalEntry> JournalEntries { get; set; }
        #endregion

        #region Initialisation
        public EMGeneralLedger()
        {
            JournalEntries = new EMList<EMJournalEntry>();
        }
        #endregion

        #region Methods
        public decimal GetAccountTotal(EMAccount account)
        {
            // Only positive amounts count; zero or negative amounts are skipped.
            decimal debitAmt = JournalEntries.Where(e => e.Account.ID == account.ID && e.DebitAmount > 0.00m).Select(e => e.DebitAmount).Sum();
            decimal creditAmt = JournalEntries.Where(e => e.Account.ID == account.ID && e.CreditAmount > 0.00m).Select(e => e.CreditAmount).Sum();

            // The result carries no sign: debits 100 and credits 40 give 60, and so do debits 40
            // and credits 100.
            return Math.Abs(debitAmt - creditAmt);
        }

        public decimal GetAccountTotalForObject(EMAccount account, EMObject reference)
        {
            // Entries are matched to the reference object by ID alone, not by its type.
            decimal debitAmt = JournalEntries.Where(e => e.Account.ID == account.ID && e.DebitAmount > 0.00m && e.ReferenceObject.ID == reference.ID).Select(e => e.DebitAmount).Sum();
            decimal creditAmt = JournalEntries.Where(e => e.Account.ID == account.ID && e.CreditAmount > 0.00m && e.ReferenceObject.ID == reference.ID).Select(e => e.CreditAmount).Sum();

            return Math.Abs(debitAmt - creditAmt);
        }


        public List<EMAccountSummary> GetAccountSummary()
        {
            List<EMAccountSummary> output = new List<EMAccountSummary>();

            // GroupBy keys on the EMAccount instance, using default equality unless EMAccount
            // overrides Equals; each group yields one summary row, summed over every entry with
            // that account's ID.
            JournalEntries.GroupBy(e => e.Account).Select(e => e.First().Account).ToList().ForEach((a) =>
            {
                decimal debitAmt = 0.00m;
                decimal creditAmt = 0.00m;
                decimal total = 0.00M;

                // Unlike the totals above, these sums take every amount, including zero or
                // negative ones.
                debitAmt = JournalEntries.Where(e => e.Account.ID == a.ID).Select(e => e.DebitAmount).Sum();
                creditAmt = JournalEntries.Where(e => e.Account.ID == a.ID).Select(e => e.CreditAmount).Sum();

                // Asset and Expense subtract credits from debits; Liability, Income and
                // RetainedEarnings do the reverse, e.g. a Liability with 30 debit and 100 credit
                // sums to 70.
                switch (a.Type)
                {
                    case "Asset":
                        total = debitAmt - creditAmt;
                        break;
                    case "Liability":
                        total = creditAmt - debitAmt;
                        break;
                    case "Income":
                        total = creditAmt - debitAmt;
                        break;
                    case "Expense":
                        total = debitAmt - creditAmt;
                        break;
                    case "RetainedEarnings":
                        total = creditAmt - debitAmt;
                        break;
                    // Any other type string, including a different casing, leaves the total at 0.
                    default:
                        break;
                }

                output.Add(new EMAccountSummary()
                {
                    AccountName = a.Name,
                    AccountSum = total,
                    AccountType = a.Type
                });
            });

            return output;
        }
        #endregion


    }

    /// <summary>
    /// One row of GetAccountSummary: the account's type and name and its signed balance.
    /// </summary>
    public class EMAccountSummary
    {
        public string AccountType { get; set; }
        public string AccountName { get; set; }
        public decimal AccountSum { get; set; }
    }
}
