using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// The ProjectOrderItemInvoiceQuantities entity class defines the fields and represents the table 
    /// used to track the invoiced quantities of order line items. 
    /// </summary>
    public class ProjectOrderItemInvoiceQuantities
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Key for the Invoice navigation below.
        /// </summary>
        public int ProjectPaymentId { get; set; }
        public int ProjectOrderLineItemId { get; set; }

        /// <summary>
        /// Four decimal places so fractional quantities are kept; money columns below keep two.
        /// </summary>
        [Column(TypeName = "decimal(18, 4)")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Amount and Tax are stored separately, so the invoiced total is Amount + Tax, e.g. 100.00
        /// + 7.25 = 107.25.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Amount { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal Tax { get; set; }



        //References
        [ForeignKey("ProjectPaymentId")]
        public ProjectPayments Invoice { get; set; }


        // Columns, links and values the data layer's callers use.
        public decimal InvoiceQty { get; set; }
        public int OrderItemId { get; set; }
    }
}
