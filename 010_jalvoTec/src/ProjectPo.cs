using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row StuffToADD.ProjectPo links to, with the columns the data layer reads.
    public class ProjectPo
    {
        [Key]
        public int ProjectPoId { get; set; }
        // Columns, links and values the data layer's callers use.
        public ReportsProjectPo ReportsProjectPoNavigation { get; set; }
        // Columns, links and values the data layer's callers use.
        public int ProjectId { get; set; }
        // Columns, links and values the data layer's callers use.
        public string AssignedPo { get; set; }
        public string Ponumber { get; set; }
    }
}
