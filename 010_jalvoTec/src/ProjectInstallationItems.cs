using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The ProjectInstallationItems table's row, with the columns the data layer reads and writes.
    public class ProjectInstallationItems
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int AckId { get; set; }
    }
}
