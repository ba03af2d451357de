using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The FeeAccount table's row, with the columns the data layer reads and writes.
    public class FeeAccount
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectOrderItemId { get; set; }
        [ForeignKey("ProjectOrderItemId")]
        public ProjectOrderItems OrderItem { get; set; }
    }
}
