/*
 * Holds one account line of a project invoice item and converts it from the
 * ProjectInvoiceItemAccount entity, along with its account and accounting class when those are
 * loaded. The class does not derive from EMObject and keeps its own key in
 * ProjectInvoiceItemAccountId. Taxable holds the stored short flag, and IsTaxable presents it as a
 * bool. The conversion runs in one direction only.
 */
using jalvoTec;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectInvoiceItemAccount
    {
        public int ProjectInvoiceItemAccountId { get; set; }
        public int InvoiceId { get; set; }
        public int AccountId { get; set; }
        public decimal Amount { get; set; }
        public int MbpartObjectId { get; set; }
        /// <summary>
        /// Stored as a number, with IsTaxable as the bool view. Both read and write this same
        /// field.
        /// </summary>
        public short Taxable { get; set; }
        public int? ClassId { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public string TxnLineId { get; set; }
        public string TaxCode { get; set; }
        /// <summary>
        /// Any nonzero value reads as true. For example, a Taxable of 2 reads true, and setting
        /// IsTaxable to true then stores 1, so the 2 is not kept.
        /// </summary>
        public bool IsTaxable 
        { 
            get 
            { 
                return Taxable != 0; 
            }
            set 
            { 
                Taxable = value ? (short)1 : (short)0; 
            }
        }
        public int? Poid { get; set; }
        public int? CreditId { get; set; }

        // Navigation Properties
        public EMAccount Account { get; set; }
        public EMAccountingClasses Class { get; set; }

        /// <summary>
        /// Returns null for null input instead of throwing, so callers can pass an unloaded
        /// relation directly.
        /// </summary>
        public static EMProjectInvoiceItemAccount ConvertBaseProperties(ProjectInvoiceItemAccount input)
        {
            if (input == null) return null;
            
            EMProjectInvoiceItemAccount temp = new EMProjectInvoiceItemAccount();
            temp.ProjectInvoiceItemAccountId = input.ProjectInvoiceItemAccountId;
            temp.InvoiceId = input.InvoiceId;
            temp.AccountId = input.AccountId;
            temp.Amount = input.Amount;
            temp.MbpartObjectId = input.MbpartObjectId;
            temp.Taxable = input.Taxable;
            temp.ClassId = input.ClassId;
            temp.DiscountAmount = input.DiscountAmount;
            temp.CreditAmount = input.CreditAmount;
            temp.TxnLineId = input.TxnLineId;
            temp.TaxCode = input.TaxCode;
            temp.Poid = input.Poid;
            temp.CreditId = input.CreditId;

            // Navigation values are converted only when the entity has them loaded. Otherwise
            // Account and Class stay null.
            if (input.Account != null)
            {
                temp.Account = EMAccount.ConvertBaseProperties(input.Account);
            }
            
            if (input.Class != null)
            {
                temp.Class = EMAccountingClasses.ConvertBaseProperties(input.Class);
            }

            return temp;
        }
        // Values the data layer's callers use.
        public int DepartmentId { get; set; }
        public string Description { get; set; }
        public int LineId { get; set; }
        public int ListId { get; set; }
    }
}
