using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.SpecificationSectionItemNavigation links to, with the columns the data layer reads.
    public class SpecificationSectionItem
    {
        [Key]
        public int SpecificationSectionItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public BOMItem Bomitem { get; set; }
        public int? BomitemId { get; set; }
        public int? PartsCategory { get; set; }
        public string PartsDescription { get; set; }
        public string PartsNumber { get; set; }
        public string PriceListed { get; set; }
        public SpecificationSection SpecificationSection { get; set; }
    }
}
