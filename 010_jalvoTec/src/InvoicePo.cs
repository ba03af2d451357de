using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectPurchaseOrders.InvoicePo links to, with the columns the data layer reads.
    public class InvoicePo
    {
        [Key]
        public int InvoicePoId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string InvoiceNum { get; set; }
    }
}
