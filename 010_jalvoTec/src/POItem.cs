using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectPurchaseOrderItemAccount.POItem links to, with the columns the data layer reads.
    public class POItem
    {
        [Key]
        public int POItemId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int ProjectOrderId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string LineItem { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public bool? IsPostTax { get; set; }
        public bool IsTax { get; set; }
    }
}
