using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The InvoiceItem table's row, with the columns the data layer reads and writes.
    public class InvoiceItem
    {
        // Columns, links and values the data layer's callers use.
        public Accounts Account { get; set; }
        public Invoice Invoice { get; set; }
        [Key]
        public int InvoiceId { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal Amount { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
