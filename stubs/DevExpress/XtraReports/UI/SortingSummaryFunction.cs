// Stand-in for DevExpress's SortingSummaryFunction (DevExpress is not served): the summary groups are sorted by.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum SortingSummaryFunction
    {
        Sum, Count, Avg, Min, Max
    }
}
