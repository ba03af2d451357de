using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPoackItemsPartsCartons.ProjectPoitemsAckQtyPart links to, with the columns the data layer reads.
    public class ProjectPoitemsAckQtyPart
    {
        [Key]
        public int ProjectPoitemsAckQtyPartId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectPoitemsAckQtyId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AckPartId { get; set; }
        public string ChildLineNumber { get; set; }
        public ProjectPoitemsAckQty ProjectPoitemsAckQty { get; set; }
    }
}
