using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The FilexAssociations table's row, with the columns the data layer reads and writes.
    public class FilexAssociations
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AssocId { get; set; }
        public int TableId { get; set; }
    }
}
