using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.PartsIncludesNavigation links to, with the columns the data layer reads.
    public class PartsIncludes
    {
        [Key]
        public int PartsIncludesId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int Id { get; set; }
        public string PartDescription { get; set; }
        public string PartNumber { get; set; }
        public decimal? QuantityBackordered { get; set; }
        public decimal? QuantityOrdered { get; set; }
        public decimal? QuantityReceived { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
