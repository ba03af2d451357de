using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The EMActionItemProjectStatusesFull table's row, with the columns the data layer reads and writes.
    public class EMActionItemProjectStatusesFull
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ActionItemId { get; set; }
        public int DropDownListItemId { get; set; }
        public int ProjectStatusId { get; set; }
    }
}
