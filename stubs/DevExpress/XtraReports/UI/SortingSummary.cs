// Stand-in for DevExpress's SortingSummary (DevExpress is not served): sorting groups by a summary.
using System;

namespace DevExpress.XtraReports.UI
{
    public class SortingSummary
    {
        public bool Enabled { get; set; }
        public string FieldName { get; set; }
        public SortingSummaryFunction Function { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }
}
