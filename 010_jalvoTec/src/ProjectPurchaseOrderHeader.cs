using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderHeader table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderHeader
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectPurchaseOrderHeaderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectId { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool IsProjectOrderTemplate { get; set; }
        public bool IsRealOrder { get; set; }
        // Columns, links and values the data layer's callers use.
        public string OrderStatusHeader { get; set; }
    }
}
