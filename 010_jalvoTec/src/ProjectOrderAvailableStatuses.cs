using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectStatus.ProjectOrderAvailableStatuses links to, with the columns the data layer reads.
    public class ProjectOrderAvailableStatuses
    {
        [Key]
        public int ProjectOrderAvailableStatusesId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectOrderId { get; set; }
    }
}
