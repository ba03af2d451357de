using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrders.ShippingMethod links to, with the columns the data layer reads.
    public class ShippingMethod
    {
        [Key]
        public int ShippingMethodId { get; set; }
        // Columns, links and values the data layer's callers use.
        public Accounts Account { get; set; }
        public string ShippingMethod1 { get; set; }
    }
}
