using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectBomitems.CompanyIcreatedFrom links to, with the columns the data layer reads.
    public class CompanyIcreatedFrom
    {
        [Key]
        public int CompanyIcreatedFromId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectId { get; set; }
    }
}
