using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row PoPart.WorkOrder links to, with the columns the data layer reads.
    public class WorkOrder
    {
        [Key]
        public int WorkOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectId { get; set; }
        public int ProjectLotId { get; set; }
    }
}
