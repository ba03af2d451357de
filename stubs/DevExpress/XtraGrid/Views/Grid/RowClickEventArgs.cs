// Stand-in for DevExpress's RowClickEventArgs (DevExpress is not served): a MouseEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle) : base(button, clicks, x, y, 0) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}
