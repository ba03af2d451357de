using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row BOMItem.Purchasing links to, with the columns the data layer reads.
    public class Purchasing
    {
        [Key]
        public int PurchasingId { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal StockedQuantity { get; set; }
    }
}
