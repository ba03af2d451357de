using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItemsAckQtyReceived.ProjectPoacknowledgementItem links to, with the columns the data layer reads.
    public class ProjectPoacknowledgementItem
    {
        [Key]
        public int ProjectPoacknowledgementItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int PoackItemId { get; set; }
    }
}
