using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItems.PoincludesBomitemNavigation links to, with the columns the data layer reads.
    public class PoincludesBomitem
    {
        [Key]
        public int PoincludesBomitemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public BOMItem Bomitem { get; set; }
        public string Bomitemid { get; set; }
        public decimal? QuantityBackOrdered { get; set; }
        public decimal? QuantityOrdered { get; set; }
        public decimal? QuantityReceived { get; set; }
    }
}
