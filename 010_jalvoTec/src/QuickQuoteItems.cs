using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QuickQuoteItems table's row, with the columns the data layer reads and writes.
    public class QuickQuoteItems
    {
        // Columns, links and values the data layer's callers use.
        public string Type { get; set; }
        // Columns, links and values the data layer's callers use.
        [Key]
        public int? WarehouseId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? PartId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string QtyRequired { get; set; }
    }
}
