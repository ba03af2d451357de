// Stand-in for DevExpress's CellValueChangedEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public object OldValue { get; set; }
        public int RowHandle { get; set; }
        public object Value { get; set; }
        public CellValueChangedEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public CellValueChangedEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value, object oldValue) : this(rowHandle, column, value) { OldValue = oldValue; }
    }
}
