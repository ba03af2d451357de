/*
 * Reads a per-user remembered report record into a business object; only the read direction exists
 * here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.BusinessObjects
{
    public class EMRememberedReport : EMObject
    {
        public string ReportName { get; set; }
        public int UserId { get; set; }
        public bool Original { get; set; }
        public string? SelectedText { get; set; }

        /// <summary>
        /// TrimEnd drops only trailing spaces, so leading spaces stay and null text stays null. For
        /// a numeric column, Original is true for any nonzero value.
        /// </summary>
        public static EMRememberedReport ConvertBaseProperties(RememberedReportsByUser input)
        {
            return new EMRememberedReport
            {
                ID = input.RememberedReportId,
                ReportName = input.ReportName?.TrimEnd(),
                UserId = input.UserId,
                Original = Convert.ToBoolean(input.Original),
                SelectedText = input.SelectedText?.TrimEnd(),
            };
        }
    }
}
