// Stand-in for DevExpress's RowCellClickEventArgs (DevExpress is not served): a MouseEventArgs for a click on a cell; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
}
