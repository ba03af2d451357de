using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The InstallationDivision table's row, with the columns the data layer reads and writes.
    public class InstallationDivision
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int InstallationDivisionId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Description { get; set; }
    }
}
