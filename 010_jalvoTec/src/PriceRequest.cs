using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMVendorPurchaseOrderItem.PriceRequest links to, with the columns the data layer reads.
    public class PriceRequest
    {
        [Key]
        public int PriceRequestId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ID { get; set; }
    }
}
