using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row SpecificationSectionItem.SpecificationSection links to, with the columns the data layer reads.
    public class SpecificationSection
    {
        [Key]
        public int SpecificationSectionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public DropDownTextSplitter2 DropDownTextSplitter2 { get; set; }
    }
}
