using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the TaxLog table's row, with the columns the data layer reads and writes.
    public class TaxLog
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public int ActionType { get; set; }
        [Key]
        public int? EntityId { get; set; }
        public string EntityType { get; set; }
        public decimal? TaxAmount { get; set; }
    }
}
