using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The TaxLog table's row, with the columns the data layer reads and writes.
    public class TaxLog
    {
        // Columns, links and values the data layer's callers use.
        public int ActionType { get; set; }
        [Key]
        public int? EntityId { get; set; }
        public string EntityType { get; set; }
        public decimal? TaxAmount { get; set; }
    }
}
