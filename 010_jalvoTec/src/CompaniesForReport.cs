using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The CompaniesForReport table's row, with the columns the data layer reads and writes.
    public class CompaniesForReport
    {
        [Key]
        public int CompaniesForReportId { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        [StringLength(100)]
        public string ReportName { get; set; }
    }
}
