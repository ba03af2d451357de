using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderItemAccount table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderItemAccount
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AccountId { get; set; }
        public POItem POItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ItemDisplayOrder { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal Amount { get; set; }
        public int EccPercentage { get; set; }
        public int? Item { get; set; }
        public int PoappId { get; set; }
    }
}
