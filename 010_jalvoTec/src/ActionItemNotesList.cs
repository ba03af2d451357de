using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ActionItemNotesList table's row, with the columns the data layer reads and writes.
    public class ActionItemNotesList
    {
        // Columns, links and values the data layer's callers use.
        public string ItemText { get; set; }
        public DateTime ModifiedDate { get; set; }
        [Key]
        public int NoteSortOrderId { get; set; }
        public int ProjectMilestoneId { get; set; }
        public int UserId { get; set; }
    }
}
