// Stand-in for DevExpress's PivotSummaryType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType
    {
        Sum, Count, Min, Max, Average
    }
}
