// Stand-in for DevExpress's MasterRowGetRelationNameEventArgs (DevExpress is not served): an EventArgs; only called members.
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
    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public string RelationName { get; set; }
        public MasterRowGetRelationNameEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationIndex { get; set; }
    }
}
