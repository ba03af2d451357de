// Stand-in for DevExpress's PivotCellEventArgs (DevExpress is not served): a pivot data cell: its fields, value kinds, value, the records it sums and its bounds; only called members.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCellEventArgs : EventArgs
    {
        readonly IReadOnlyDictionary<PivotGridField, object> fieldValues;
        readonly List<object> records;

        internal PivotCellEventArgs(PivotGridField rowField, PivotGridField columnField, PivotGridField dataField, PivotGridValueType rowValueType, PivotGridValueType columnValueType, IReadOnlyDictionary<PivotGridField, object> fieldValues, List<object> records, object value)
        {
            RowField = rowField; ColumnField = columnField; DataField = dataField; RowValueType = rowValueType; ColumnValueType = columnValueType;
            this.fieldValues = fieldValues; this.records = records; Value = value;
        }

        internal PivotCellEventArgs(PivotCellEventArgs cell) : this(cell.RowField, cell.ColumnField, cell.DataField, cell.RowValueType, cell.ColumnValueType, cell.fieldValues, cell.records, cell.Value) { }

        public PivotGridField RowField { get; }
        public PivotGridField ColumnField { get; }
        public PivotGridField DataField { get; }
        public PivotGridValueType RowValueType { get; }
        public PivotGridValueType ColumnValueType { get; }
        public object Value { get; set; }
        public Rectangle Bounds { get; internal set; }

        public object GetFieldValue(PivotGridField field) => field != null && fieldValues.TryGetValue(field, out var value) ? value : null;

        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(records);
    }
}
