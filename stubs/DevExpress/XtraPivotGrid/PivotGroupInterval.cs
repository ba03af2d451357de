// Stand-in for DevExpress's PivotGroupInterval (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotGroupInterval
    {
        Default, DateMonthYear
    }
}
