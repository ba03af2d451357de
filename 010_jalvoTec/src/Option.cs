using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row BOMItemToOption.Option links to, with the columns the data layer reads.
    public class Option
    {
        [Key]
        public int OptionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ExcelQuoteTemplateFields Template { get; set; }
        // Columns, links and values the data layer's callers use.
        public int OrderId { get; set; }
    }
}
