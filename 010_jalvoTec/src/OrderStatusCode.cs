using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectOrderEntry.OrderStatusCode links to, with the columns the data layer reads.
    public class OrderStatusCode
    {
        [Key]
        public int OrderStatusCodeId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string OrderStatus { get; set; }
    }
}
