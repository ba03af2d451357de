using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row SpecificationSection.DropDownTextSplitter2 links to, with the columns the data layer reads.
    public class DropDownTextSplitter2
    {
        [Key]
        public int DropDownTextSplitter2Id { get; set; }
        // Columns, links and values the data layer's callers use.
        public ListItem ListItem { get; set; }
        public string Number { get; set; }
    }
}
