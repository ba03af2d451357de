/*
 * Stores a selected text for a named report per user. ReportName and SelectedText are both
 * required and capped at 75 characters, and Original is a short flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // RememberedReportsByUser
    public class RememberedReportsByUser
    {
        [Key]
        public int RememberedReportId { get; set; } // RememberedReportID (Primary key)
        [Required]
        [StringLength(75)]
        public string ReportName { get; set; } // ReportName
        public int UserId { get; set; } // UserId
        public short Original { get; set; } // Original
        [Required]
        [StringLength(75)]
        public string SelectedText { get; set; } // SelectedText
    }
}
