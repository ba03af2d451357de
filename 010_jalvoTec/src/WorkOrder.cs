using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row PoPart.WorkOrder links to, with the columns the data layer reads.
    public class WorkOrder
    {
        [Key]
        public int WorkOrderId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int ProjectId { get; set; }
        public int ProjectLotId { get; set; }
    }
}
