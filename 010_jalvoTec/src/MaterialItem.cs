using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.MaterialItem links to, with the columns the data layer reads.
    public class MaterialItem
    {
        [Key]
        public int MaterialItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string LineItemNumber { get; set; }
        public Material Material { get; set; }
        public int MaterialId { get; set; }
    }
}
