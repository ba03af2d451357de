using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The EMActionItemUserRoster table's row, with the columns the data layer reads and writes.
    public class EMActionItemUserRoster
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ActionItemId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int UserId { get; set; }
    }
}
