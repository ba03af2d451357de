using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The QuickQuotes table's row, with the columns the data layer reads and writes.
    public class QuickQuotes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int QuickQuoteId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string ProjectName { get; set; }
    }
}
