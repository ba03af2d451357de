using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartTemplateParts table's row, with the columns the data layer reads and writes.
    public class AutoPartTemplateParts
    {
        // Columns, links and values the data layer's callers use.
        public AutoParts AutoPart { get; set; }
        public int AutoPartID { get; set; }
        public int AutoPartTemplateID { get; set; }
        [Key]
        public int AutoPartTemplatePartID { get; set; }
        public DateTime CreateDate { get; set; }
        public AutoPartTemplates Template { get; set; }
        public int UserID { get; set; }
    }
}
