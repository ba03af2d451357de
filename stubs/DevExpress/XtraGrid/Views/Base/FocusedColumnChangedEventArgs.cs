// Stand-in for DevExpress's FocusedColumnChangedEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(DevExpress.XtraGrid.Columns.GridColumn prevFocusedColumn, DevExpress.XtraGrid.Columns.GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public DevExpress.XtraGrid.Columns.GridColumn PrevFocusedColumn { get; }
        public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; }
    }
}
