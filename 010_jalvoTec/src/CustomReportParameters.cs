/*
 * Describes one prompt for a custom report, tied to it only by the CustomReportId number; no
 * attributes set keys, lengths or links.
 */
using System;

namespace jalvoTec
{
    public class CustomReportParameters
    {
        public int CustomReportParameterId { get; set; }
        public int CustomReportId { get; set; }
        public string ParameterName { get; set; }
        public string ParameterPrompt { get; set; }
        public string ParameterDataType { get; set; }
        public string? DropDownList { get; set; }
        public int? UserId { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
