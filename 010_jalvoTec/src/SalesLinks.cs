using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The SalesLinks table's row, with the columns the data layer reads and writes.
    public class SalesLinks
    {
        // Columns, links and values the data layer's callers use.
        public bool IsPrimaryContact { get; set; }
        [Key]
        public int ProjectId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? UserId { get; set; }
    }
}
