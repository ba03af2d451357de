using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPoitem.Item links to, with the columns the data layer reads.
    public class Item
    {
        [Key]
        public int ItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Description { get; set; }
        public string PartNumber10 { get; set; }
    }
}
