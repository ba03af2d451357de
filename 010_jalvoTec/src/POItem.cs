using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPurchaseOrderItemAccount.POItem links to, with the columns the data layer reads.
    public class POItem
    {
        [Key]
        public int POItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string LineItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool? IsPostTax { get; set; }
        public bool IsTax { get; set; }
    }
}
