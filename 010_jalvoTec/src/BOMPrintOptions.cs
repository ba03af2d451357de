using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMPrintOptions table's row, with the columns the data layer reads and writes.
    public class BOMPrintOptions
    {
        [Key]
        public int BOMPrintOptionId { get; set; }
        public int ProjectQuoteId { get; set; }
        public int UserId { get; set; }
        // Cost, list and weight are stored as 1 or 0; sell, discount and markup as bit.
        public short? PrintCost { get; set; }
        public short? PrintList { get; set; }
        public short? PrintWeight { get; set; }
        public bool PrintSell { get; set; }
        public bool PrintMFGDiscount { get; set; }
        public bool PrintMarkup { get; set; }
    }
}
