using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrders.ToWarehouse links to, with the columns the data layer reads.
    public class ToWarehouse
    {
        [Key]
        public int ToWarehouseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ApStdMethod { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public string WarehouseStdCarrier { get; set; }
    }
}
