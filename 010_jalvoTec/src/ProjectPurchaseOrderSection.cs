using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.ProjectPurchaseOrderSection links to, with the columns the data layer reads.
    public class ProjectPurchaseOrderSection
    {
        [Key]
        public int ProjectPurchaseOrderSectionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Active { get; set; }
        public bool IsTaxIncludedCost { get; set; }
        public int? Markup { get; set; }
    }
}
