// Stand-in for DevExpress's SummaryFunc (DevExpress is not served): a summary function.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryFunc
    {
        Sum, Avg, Count, Min, Max, Custom
    }
}
