using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMVendorPurchaseOrder.WarehouseTo links to, with the columns the data layer reads.
    public class WarehouseTo
    {
        [Key]
        public int WarehouseToId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Code { get; set; }
    }
}
