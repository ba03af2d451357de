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
        public object Info { get; set; }
        public int RowHandle { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public System.Drawing.Rectangle Bounds { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
    }
}
