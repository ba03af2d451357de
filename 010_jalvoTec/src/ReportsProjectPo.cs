using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The row ProjectPo.ReportsProjectPoNavigation links to, with the columns the data layer reads.
    public class ReportsProjectPo
    {
        [Key]
        public int ReportsProjectPoId { get; set; }
        // Columns, links and values the data layer's callers use.
        public List<PurReportItem> PurReportItemNavigation { get; set; }
        // Columns, links and values the data layer's callers use.
        public Company Company { get; set; }
    }
}
