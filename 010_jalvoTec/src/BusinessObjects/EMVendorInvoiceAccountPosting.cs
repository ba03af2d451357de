
/*
 * Records one posting of a vendor invoice amount to an account, with optional class, transaction
 * ID, discount and credit. ConvertBaseProperties maps the ProjectVendorInvoiceItemAccount entity
 * into it and returns null for a null input. It fills both the inherited ID and
 * ProjectVendorInvoiceItemAccountId from the same key.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMVendorInvoiceAccountPosting : EMObject
    {
        public int ProjectVendorInvoiceItemAccountId { get; set; }

        public int VendorInvoiceId { get; set; }

        public int AccountId { get; set; }

        public decimal Amount { get; set; }

        public int? ClassId { get; set; }

        public string TxnId { get; set; }

        /// <summary>
        /// DiscountAmount, CreditAmount and the navigation objects are not filled by
        /// ConvertBaseProperties and keep their defaults.
        /// </summary>
        public decimal? DiscountAmount { get; set; }

        public decimal? CreditAmount { get; set; }

        // NAVIGATION
        public EMVendorInvoice VendorInvoice { get; set; }
        public EMAccountingClasses Class { get; set; }
        public EMAccount Account { get; set; }

        public EMVendorInvoiceAccountPosting()
        {
        }

        public static EMVendorInvoiceAccountPosting ConvertBaseProperties(ProjectVendorInvoiceItemAccount input)
        {
            // Returns null instead of throwing, so callers must check the result before using it.
            if (input == null)
            {
                return null;
            }

            return new EMVendorInvoiceAccountPosting()
            {
                ID = input.ProjectVendorInvoiceItemAccountId,
                ProjectVendorInvoiceItemAccountId = input.ProjectVendorInvoiceItemAccountId,
                VendorInvoiceId = input.VendorInvoiceId,
                AccountId = input.AccountId,
                Amount = input.Amount,
                ClassId = input.ClassId,
                TxnId = input.TxnId
            };
        }
    }
}
