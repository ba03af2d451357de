/*
 * Holds a custom report definition: its report content as bytes, names, category, path and an
 * optional application right id, with no attributes applied.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomReports
    {
        public int CustomReportId { get; set; }
        public string ReportName { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string? Description { get; set; }
        public string? Path { get; set; }
        public short? CreateMenuItem { get; set; }
        /// <summary>
        /// Report has no initializer, so a new instance holds null until it is assigned.
        /// </summary>
        public byte[] Report { get; set; }
        public string? FriendlyName { get; set; }
        public string? ReportCategory { get; set; }
        public int? ApplicationRightId { get; set; }
        public short? UserIdRequired { get; set; }
        public int? LastUpdatedBy { get; set; }
        public DateTime? LastUpdated { get; set; }
    }
}
