// Stand-in for DevExpress's XRSummary (DevExpress is not served): a summary a text control prints.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
    }
}
