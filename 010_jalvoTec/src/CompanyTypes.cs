using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompanyTypes table's row, with the columns the data layer reads and writes.
    public class CompanyTypes
    {
        // Columns, links and values the data layer's callers use.
        [Key]
        public int CompanyTypeId { get; set; }
        public short CompanyTypeNumber { get; set; }
        // Columns, links and values the data layer's callers use.
        public List<DefaultValueLine> DefaultValueLines { get; set; }
        public string Name { get; set; }
    }
}
