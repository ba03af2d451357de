// Stand-in for DevExpress's PivotGridValueType (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotGridValueType
    {
        Value, Total, GrandTotal
    }
}
