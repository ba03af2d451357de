using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row BOMItemToOption.Option links to, with the columns the data layer reads.
    public class Option
    {
        [Key]
        public int OptionId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public ExcelQuoteTemplateFields Template { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int OrderId { get; set; }
    }
}
