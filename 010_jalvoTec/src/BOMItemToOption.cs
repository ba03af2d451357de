using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMItemToOption table's row, with the columns the data layer reads and writes.
    public class BOMItemToOption
    {
        // Columns, links and values the data layer's callers use.
        public BOMItem Bomitem { get; set; }
        // Columns, links and values the data layer's callers use.
        public Option Option { get; set; }
        public Phase Phase { get; set; }
        // Columns, links and values the data layer's callers use.
        [Key]
        public int QuoteId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int BomitemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public decimal PriceEach { get; set; }
        public double? GstUnroundedTax { get; set; }
        public double? PstUnroundedTax { get; set; }
    }
}
