// Stand-in for DevExpress's ListBoxDrawItemEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Holds one list box item being drawn. Unlike DevExpress, where Bounds is a Rectangle, this
    /// stub types it as object.
    /// </summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public object Item { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } = new DevExpress.Utils.Drawing.GraphicsCache();
        public object Bounds { get; set; }
        public bool Handled { get; set; }
    }
}
