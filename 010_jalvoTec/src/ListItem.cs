using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row DropDownTextSplitter2.ListItem links to, with the columns the data layer reads.
    public class ListItem
    {
        [Key]
        public int ListItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
    }
}
