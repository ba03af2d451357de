using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row InventoryStockItems.InvWarehouse links to, with the columns the data layer reads.
    public class InvWarehouse
    {
        [Key]
        public int InvWarehouseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
        public string Warehouse { get; set; }
    }
}
