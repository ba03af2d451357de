using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row InventoryStockItems.WoPart links to, with the columns the data layer reads.
    public class WoPart
    {
        [Key]
        public int WoPartId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AssignedTo { get; set; }
        public int PartId { get; set; }
        public decimal PlusQty { get; set; }
        public string ProcessedBy { get; set; }
        public WorkOrder WorkOrder { get; set; }
        public int WorkOrderId { get; set; }
    }
}
