using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectBomitems.PoPart links to, with the columns the data layer reads.
    public class PoPart
    {
        [Key]
        public int PoPartId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int PartId { get; set; }
        public WorkOrder WorkOrder { get; set; }
        public int WorkOrderId { get; set; }
    }
}
