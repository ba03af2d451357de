using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPoackItemsPartsCartons table's row, with the columns the data layer reads and writes.
    public class ProjectPoackItemsPartsCartons
    {
        // Columns, links and values the data layer's callers use.
        public ProjectPoitemsAckQtyPart ProjectPoitemsAckQtyPart { get; set; }
        public bool Received { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Huid { get; set; }
        public string Location { get; set; }
        [Key]
        public int PoackItemsPartsCartonsId { get; set; }
        public decimal Qty { get; set; }
    }
}
