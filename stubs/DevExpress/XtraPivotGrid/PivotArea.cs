// Stand-in for DevExpress's PivotArea (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea
    {
        RowArea, ColumnArea, FilterArea, DataArea
    }
}
