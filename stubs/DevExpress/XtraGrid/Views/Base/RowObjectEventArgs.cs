// Stand-in for DevExpress's RowObjectEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectEventArgs : EventArgs
    {
        public object Row { get; set; }
        public int RowHandle { get; set; }
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
    }
}
