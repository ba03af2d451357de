using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the QuickQuotes table's row, with the columns the data layer reads and writes.
    public class QuickQuotes
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int QuickQuoteId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string ProjectName { get; set; }
    }
}
