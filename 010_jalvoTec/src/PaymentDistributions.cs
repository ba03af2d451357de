using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The PaymentDistributions table's row, with the columns the data layer reads and writes.
    public class PaymentDistributions
    {
        // Columns, links and values the data layer's callers use.
        public DateTime? AppliedDate { get; set; }
        [Key]
        public int? InvoiceId { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal? AmountApplied { get; set; }
        public int IncamingId { get; set; }
    }
}
