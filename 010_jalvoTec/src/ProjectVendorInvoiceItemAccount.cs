/*
 * Stores one account posting on a vendor invoice: an amount charged to an account, with an
 * optional class, discount and credit amounts, and a transaction id. The POInvoice, Account and
 * Class navigations resolve from VendorInvoiceId, AccountId and ClassId. Class is optional because
 * ClassId is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{

    public class ProjectVendorInvoiceItemAccount
    {
        public int ProjectVendorInvoiceItemAccountId { get; set; }
        public int VendorInvoiceId { get; set; }
        public int AccountId { get; set; }
        public decimal Amount { get; set; }
        public int? ClassId { get; set; }
        public string? TxnId { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? CreditAmount { get; set; }


        [ForeignKey("VendorInvoiceId")]
        public Poinvoices POInvoice { get; set; } = null!;
        [ForeignKey("AccountId")]
        public Accounts Account { get; set; } = null!;
        [ForeignKey("ClassId")]
        public AccountingClasses? Class { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AcknowledgementId { get; set; }
        // A new posting is active (1); a bill reopened reads its active postings only.
        public int Active { get; set; } = 1;
        public decimal? DollarAmount { get; set; }
        /// <summary>
        /// Unlike the three links above, this navigation has no [ForeignKey] attribute and no
        /// initializer. It is null on a new object until it is assigned or loaded.
        /// </summary>
        public ProjectPurchaseOrderAcknowledgements ProjectPoacknowledgement { get; set; }
        public decimal? UnitPriceQuantity { get; set; }
    }
}
