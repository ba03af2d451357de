// Stand-in for DevExpress's RowCellClickEventArgs (DevExpress is not served): the cell clicked; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The first constructor always reports the left button at point 0,0 with no wheel delta.
    /// </summary>
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, int clicks) : base(MouseButtons.Left, clicks, 0, 0, 0) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public bool Handled { get; set; }
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public object CellValue { get; }
    }
}
