// Stand-in for DevExpress's GroupBoxButtonCustomDrawEventArgs (DevExpress is not served): a group header button being drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupBoxButtonCustomDrawEventArgs : EventArgs
    {
        public GroupBoxButtonCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton Button { get; set; }
    }
}
