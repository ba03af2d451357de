// Stand-in for DevExpress's MasterRowGetChildListEventArgs (DevExpress is not served): an EventArgs; only called members.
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
    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public object ChildList { get; set; }
        public int RowHandle { get; set; }
        public MasterRowGetChildListEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RelationIndex { get; set; }
    }
}
