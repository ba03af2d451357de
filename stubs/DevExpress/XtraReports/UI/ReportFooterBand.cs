// Stand-in for DevExpress's ReportFooterBand (DevExpress is not served): the band printed at the report's end.
using System;

namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }
}
