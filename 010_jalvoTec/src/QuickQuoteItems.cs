using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the QuickQuoteItems table's row, with the columns the data layer reads and writes.
    public class QuickQuoteItems
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public string Type { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int? WarehouseId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int? PartId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string QtyRequired { get; set; }
    }
}
