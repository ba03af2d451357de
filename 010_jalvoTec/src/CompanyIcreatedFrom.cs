using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row ProjectBomitems.CompanyIcreatedFrom links to, with the columns the data layer reads.
    public class CompanyIcreatedFrom
    {
        [Key]
        public int CompanyIcreatedFromId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int ProjectId { get; set; }
    }
}
