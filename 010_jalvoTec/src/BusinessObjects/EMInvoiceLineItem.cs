/*
 * Maps a stored invoice line-item account row onto a plain object that holds its account, amount,
 * tax flag, tax code, invoice, class and credit values. Convert is the only code here that fills
 * it. The account, and the accounting class when the row has one loaded, go through their own
 * converters, so the result holds converted objects rather than raw rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Summary description for EMInvoiceLineItem
    /// </summary>
    public class EMInvoiceLineItem 
    {
        #region Constructors

        public EMInvoiceLineItem()
        {
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Returns null for a null row, so a caller mapping a list has to allow null entries.
        /// Taxable becomes true only when the stored flag is exactly 1, so 0, 2 or -1 all read as
        /// false.
        /// </summary>
        public static EMInvoiceLineItem Convert(ProjectInvoiceItemAccount input)
        {
            if (input == null)
                return null;

            var emAccountingItem = new EMInvoiceLineItem();

            emAccountingItem.ID = input.ProjectInvoiceItemAccountId;
            emAccountingItem.Account = EMAccount.Convert(input.Account);
            emAccountingItem.Amount = input.Amount;
            emAccountingItem.Taxable = input.Taxable == 1;
            // A null tax code becomes an empty string, so TaxCode is never null when the object
            // comes from this method.
            emAccountingItem.TaxCode = input.TaxCode ?? "";
            emAccountingItem.InvoiceId = input.InvoiceId;
            emAccountingItem.ClassId = input.ClassId;
            emAccountingItem.CreditId = input.CreditId;
            emAccountingItem.CreditAmount = input.CreditAmount;

            // Class stays null when the row has no loaded class, even if ClassId holds a value.
            if (input.Class != null)
            {
                emAccountingItem.Class = EMAccountingClasses.ConvertBaseProperties(input.Class);
            }

            return emAccountingItem;
        }
        #endregion

        #region Properties

        public int ID { get; set; }

        public EMAccount Account { get; set; }

        public decimal Amount { get; set; }

        public bool Taxable { get; set; }

        public string TaxCode { get; set; }

        public int InvoiceId { get; set; }

        public int? ClassId { get; set; }

        public EMAccountingClasses Class { get; set; }

        public decimal? CreditAmount { get; set; }
        public int? CreditId { get; set; }

        #endregion
    }
}
