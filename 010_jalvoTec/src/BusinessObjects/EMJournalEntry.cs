/*
 * Holds one ledger line, a debit or credit amount against an account together with its order and
 * referenced object, and converts it to and from a JournalEntry row. Writing keeps only the ids of
 * related objects, and Account must be set. Reading fills the amounts, date, note, flag and type
 * but leaves Account, ParentOrder, ReferenceObject, CreatedBy and CreateDate unset, so callers
 * must attach the account before EMGeneralLedger can use the entry.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMJournalEntry : EMObject
    {
        #region Properties
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMOrder ParentOrder { get; set; }
        public EMObject ReferenceObject { get; set; }
        public EMAccount Account { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Type { get; set; }
        public string Note { get; set; }
        public bool SentToAccountingSystem{ get; set; }

        #endregion

        #region Conversion
        public static JournalEntry ConvertBaseProperties(EMJournalEntry input)
        {
            return new JournalEntry()
            {
                Id = input.ID,
                ProjectOrderId = input.ParentOrder?.ID,
                ReferenceObjectType = input.Type,
                ReferenceObjectId = input.ReferenceObject?.ID,
                AccountId = input.Account.ID,
                DebitAmount = input.DebitAmount,
                CreditAmount = input.CreditAmount,
                TransactionDate = input.TransactionDate,
                Note = input.Note,
                SentToAccountingSystem = input.SentToAccountingSystem
            };
        }

        public static EMJournalEntry ConvertBaseProperties(JournalEntry input)
        {
            return new EMJournalEntry()
            {
                ID = input.Id,
                DebitAmount = input.DebitAmount.GetValueOrDefault(),
                CreditAmount = input.CreditAmount.GetValueOrDefault(),
                TransactionDate = input.TransactionDate,
                Note = input.Note,
                SentToAccountingSystem = input.SentToAccountingSystem,
                Type = input.ReferenceObjectType
            };
        }
        #endregion

    }
}
