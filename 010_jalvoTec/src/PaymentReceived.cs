using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The PaymentReceived table's row, with the columns the data layer reads and writes.
    public class PaymentReceived
    {
        // Columns, links and values the data layer's callers use.
        public string DepositTo { get; set; }
        [Key]
        public int? InvoiceId { get; set; }
        public int PaymentTypeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal? CreditAdjustAmount { get; set; }
        public decimal? DepositAmount { get; set; }
        public int PaymentReceivedId { get; set; }
    }
}
