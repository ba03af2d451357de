using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyContacts table's row, with the columns the data layer reads and writes.
    public class CompanyContacts
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CompanyId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string DefaultContact { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
        public string WorkPhone { get; set; }
    }
}
