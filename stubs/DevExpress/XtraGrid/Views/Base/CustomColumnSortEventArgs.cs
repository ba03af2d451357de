// Stand-in for DevExpress's CustomColumnSortEventArgs (DevExpress is not served): an EventArgs comparing two rows for a column's sort; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(DevExpress.XtraGrid.Columns.GridColumn column, object rowObject1, object rowObject2) { Column = column; RowObject1 = rowObject1; RowObject2 = rowObject2; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
}
