using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartTemplates table's row, with the columns the data layer reads and writes.
    public class AutoPartTemplates
    {
        // Columns, links and values the data layer's callers use.
        public int AllDivisions { get; set; }
        [Key]
        public int AutoPartTemplateID { get; set; }
        public string Category { get; set; }
        public int CorporateDivisionID { get; set; }
        public DateTime CreateDate { get; set; }
        public short QuickQuote { get; set; }
        public string TemplateDescription { get; set; }
        public string TemplateName { get; set; }
        public short? UseFilters { get; set; }
        public int UserID { get; set; }
    }
}
