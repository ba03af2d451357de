using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectItemAllocation table's row, with the columns the data layer reads and writes.
    public class ProjectItemAllocation
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int ProjectBomitemId { get; set; }
        public string Status { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? Quantity { get; set; }
    }
}
