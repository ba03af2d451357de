using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyCompanyTypes table's row, with the columns the data layer reads and writes.
    public class CompanyCompanyTypes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CompanyId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int? CompanyTypeId { get; set; }
    }
}
