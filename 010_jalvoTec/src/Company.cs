using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row EMPart.Company links to, with the columns the data layer reads.
    public class Company
    {
        [Key]
        public int CompanyId { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ID { get; set; }
        // Columns, links and values the data layer's callers use.
        public ProjectLocation ProjectLocation { get; set; }
    }
}
