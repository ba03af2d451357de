// Stand-in for DevExpress's RowFilterEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowFilterEventArgs : EventArgs
    {
        public bool Handled { get; set; }
        public int ListSourceRow { get; set; }
        public bool Visible { get; set; }
    }
}
