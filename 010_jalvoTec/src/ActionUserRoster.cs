using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ActionUserRoster table's row, with the columns the data layer reads and writes.
    public class ActionUserRoster
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ActionItemId { get; set; }
        public DateTime AssignmentDate { get; set; }
        public int UserId { get; set; }
    }
}
