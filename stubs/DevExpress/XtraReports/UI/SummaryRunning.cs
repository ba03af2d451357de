// Stand-in for DevExpress's SummaryRunning (DevExpress is not served): the span of rows a summary runs over.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None, Group, Page, Report
    }
}
