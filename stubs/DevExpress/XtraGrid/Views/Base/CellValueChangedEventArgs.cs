// Stand-in for DevExpress's CellValueChangedEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public object OldValue { get; set; }
        public bool RowHandle { get; set; }
        public object Value { get; set; }
    }
}
