using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row Po.SubcontractorNameNavigation links to, with the columns the data layer reads.
    public class SubcontractorName
    {
        [Key]
        public int SubcontractorNameId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string Name { get; set; }
        public string Sc { get; set; }
    }
}
