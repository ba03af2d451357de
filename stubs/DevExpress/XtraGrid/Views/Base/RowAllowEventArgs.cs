// Stand-in for DevExpress's RowAllowEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowAllowEventArgs : EventArgs
    {
        public bool Allow { get; set; }
    }
}
