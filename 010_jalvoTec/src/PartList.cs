using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The PartList table's row, with the columns the data layer reads and writes.
    public class PartList
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int Id { get; set; }
        // Columns, links and values the data layer's callers use.
        public bool IsInventoryItem { get; set; }
        public bool IsObsolete { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal AvgCost { get; set; }
        public string Description { get; set; }
        public decimal ListPriceQc { get; set; }
        public string Minimum { get; set; }
        public string MinLeadTime { get; set; }
        public string PartNo { get; set; }
        public string Units { get; set; }
    }
}
