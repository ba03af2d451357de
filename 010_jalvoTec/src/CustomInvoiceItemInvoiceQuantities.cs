/*
 * Links one invoice, through ProjectPayments, to one custom invoice item with the quantity and
 * amount billed on it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomInvoiceItemInvoiceQuantities
    {
        [Key]
        public int Id { get; set; }
        public int ProjectPaymentId { get; set; }
        public int CustomInvoiceItemId { get; set; }

        /// <summary>
        /// Quantity keeps four decimal places and Amount two; with only Id as key, nothing here
        /// stops two rows for the same invoice and item.
        /// </summary>
        [Column(TypeName = "decimal(18, 4)")]
        public decimal Quantity { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Amount { get; set; }

        [ForeignKey("ProjectPaymentId")]
        public ProjectPayments Invoice { get; set; }

        [ForeignKey("CustomInvoiceItemId")]
        public CustomInvoiceItems CustomInvoiceItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal CustomInvoiceQty { get; set; }
    }
}
