using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectOrderItemsPartReplacement table's row, with the columns the data layer reads and writes.
    public class ProjectOrderItemsPartReplacement
    {
        // Columns, links and values the data layer's callers use.
        public string Description { get; set; }
        public int PartId { get; set; }
        public int PartToReplaceId { get; set; }
        public int PartToReplaceWithId { get; set; }
        public int ProjectOrderLineItemId { get; set; }
        [Key]
        public int ProjectOrderItemsPartReplacementId { get; set; }
        [ForeignKey("ProjectOrderLineItemId")]
        public ProjectOrderItems OrderItem { get; set; }
    }
}
