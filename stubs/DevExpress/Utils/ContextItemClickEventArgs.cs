// Stand-in for DevExpress's ContextItemClickEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemClickEventArgs : EventArgs
    {
        public DevExpress.Utils.ContextItem Item { get; set; }
        public Rectangle ScreenBounds { get; set; }
        public object DataItem { get; set; }
        public DevExpress.Utils.ContextItemViewInfo ItemInfo { get; set; }
    }
}
