// Stand-in for DevExpress's CustomColumnDisplayTextEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public bool IsForGroupRow { get; set; }
        public int ListSourceRowIndex { get; set; }
        public bool IsForFilter { get; set; }
    }
}
