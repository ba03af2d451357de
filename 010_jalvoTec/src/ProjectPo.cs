using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // Written from its callers: the row StuffToADD.ProjectPo links to, with the columns the data layer reads.
    public class ProjectPo
    {
        [Key]
        public int ProjectPoId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public ReportsProjectPo ReportsProjectPoNavigation { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public int ProjectId { get; set; }
        // Columns, links and values the data layer's callers use, written from those callers.
        public string AssignedPo { get; set; }
        public string Ponumber { get; set; }
    }
}
