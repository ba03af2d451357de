using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectStatus table's row, with the columns the data layer reads and writes.
    public class ProjectStatus
    {
        // Columns, links and values the data layer's callers use.
        public decimal? ActualCost { get; set; }
        public ProjectOrderAvailableStatuses ProjectOrderAvailableStatuses { get; set; }
    }
}
