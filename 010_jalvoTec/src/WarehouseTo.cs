using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row EMVendorPurchaseOrder.WarehouseTo links to, with the columns the data layer reads.
    public class WarehouseTo
    {
        [Key]
        public int WarehouseToId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Code { get; set; }
    }
}
