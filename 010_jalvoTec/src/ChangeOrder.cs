using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMVendorPurchaseOrderItem.ChangeOrder links to, with the columns the data layer reads.
    public class ChangeOrder
    {
        [Key]
        public int ChangeOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ID { get; set; }
        public string Ponumber { get; set; }
        public decimal Total { get; set; }
        public decimal Tax { get; set; }

    }
}
