using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the FeeAccount table's row, with the columns the data layer reads and writes.
    public class FeeAccount
    {
        // Columns, links and values the data layer's callers use, written from those callers.
        [Key]
        public int ProjectOrderItemId { get; set; }
        [ForeignKey("ProjectOrderItemId")]
        public ProjectOrderItems OrderItem { get; set; }
    }
}
