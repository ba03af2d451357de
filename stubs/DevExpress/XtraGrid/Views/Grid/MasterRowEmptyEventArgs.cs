// Stand-in for DevExpress's MasterRowEmptyEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowEmptyEventArgs : EventArgs
    {
        public bool IsEmpty { get; set; }
        public int RowHandle { get; set; }
    }
}
