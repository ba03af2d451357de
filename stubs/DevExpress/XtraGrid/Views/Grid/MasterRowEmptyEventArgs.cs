// Stand-in for DevExpress's MasterRowEmptyEventArgs (DevExpress is not served): an EventArgs; only called members.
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
    public class MasterRowEmptyEventArgs : EventArgs
    {
        public bool IsEmpty { get; set; }
        public int RowHandle { get; set; }
        public MasterRowEmptyEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RelationIndex { get; set; }
    }
}
