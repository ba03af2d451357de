using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The Inventory table's row, with the columns the data layer reads and writes.
    public class Inventory
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CorporateDivisionId { get; set; }
        public int QboAccountId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int InventoryItem { get; set; }
        // Columns, links and values the data layer's callers use.
        public int QboClassId { get; set; }
    }
}
