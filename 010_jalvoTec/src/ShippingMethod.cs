using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectPurchaseOrders.ShippingMethod links to, with the columns the data layer reads.
    public class ShippingMethod
    {
        [Key]
        public int ShippingMethodId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public Accounts Account { get; set; }
        public string ShippingMethod1 { get; set; }
    }
}
