using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row InvoiceItem.Invoice links to, with the columns the data layer reads.
    public class Invoice
    {
        [Key]
        public int InvoiceId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectOrderId { get; set; }
        public ProjectPayments ProjectPayments { get; set; }
    }
}
