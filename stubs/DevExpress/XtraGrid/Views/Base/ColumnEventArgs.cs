// Stand-in for DevExpress's ColumnEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(DevExpress.XtraGrid.Columns.GridColumn column) { Column = column; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
    }
}
