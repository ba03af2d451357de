// Stand-in for DevExpress's SnapOptions (DevExpress is not served): how a form snaps to screen edges and other forms; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Controls
{
    public class SnapOptions
    {
        public DevExpress.Utils.DefaultBoolean SnapToSnapForms { get; set; }
        public System.Drawing.Size GridCellSize { get; set; }
        public DevExpress.Utils.DefaultBoolean SnapOnMoving { get; set; }
        public int SnapThreshold { get; set; }
        public DevExpress.Utils.DefaultBoolean SnapToScreen { get; set; }
    }
}
