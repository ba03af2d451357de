// Stand-in for DevExpress's PivotCellValueEventArgs (DevExpress is not served): a PivotCellEventArgs whose value the handler may replace; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCellValueEventArgs : PivotCellEventArgs
    {
        internal PivotCellValueEventArgs(PivotGridField rowField, PivotGridField columnField, PivotGridField dataField, PivotGridValueType rowValueType, PivotGridValueType columnValueType, IReadOnlyDictionary<PivotGridField, object> fieldValues, List<object> records, object value)
            : base(rowField, columnField, dataField, rowValueType, columnValueType, fieldValues, records, value) { }
    }
}
