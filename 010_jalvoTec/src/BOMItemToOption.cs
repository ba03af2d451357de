using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the BOMItemToOption table's row, with the columns the data layer reads and writes.
    public class BOMItemToOption
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        public BOMItem Bomitem { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public Option Option { get; set; }
        public Phase Phase { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int QuoteId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int BomitemId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public decimal PriceEach { get; set; }
        public double? GstUnroundedTax { get; set; }
        public double? PstUnroundedTax { get; set; }
    }
}
