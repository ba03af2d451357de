// Stand-in for DevExpress's RowObjectCustomDrawEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public object Info { get; set; }
    }
}
