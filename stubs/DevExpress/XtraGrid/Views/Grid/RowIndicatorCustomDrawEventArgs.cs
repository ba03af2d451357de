// Stand-in for DevExpress's RowIndicatorCustomDrawEventArgs (DevExpress is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public IndicatorObjectInfoArgs Info { get; set; }
    }
}
