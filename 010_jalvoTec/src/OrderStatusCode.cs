using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectOrderEntry.OrderStatusCode links to, with the columns the data layer reads.
    public class OrderStatusCode
    {
        [Key]
        public int OrderStatusCodeId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string OrderStatus { get; set; }
    }
}
