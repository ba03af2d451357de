using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectPurchaseOrderItemAccounts table's row, with the columns the data layer reads and writes.
    public class ProjectPurchaseOrderItemAccounts
    {
        // Columns, links and values the data layer's callers use.
        public int Active { get; set; }
        [Key]
        public int ProjectPurchaseOrderItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int AccountId { get; set; }
        public decimal DollarAmount { get; set; }
        public int ProjectPurchaseOrderItemAccountId { get; set; }
    }
}
