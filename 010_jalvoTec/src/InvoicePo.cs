using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrders.InvoicePo links to, with the columns the data layer reads.
    public class InvoicePo
    {
        [Key]
        public int InvoicePoId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string InvoiceNum { get; set; }
    }
}
