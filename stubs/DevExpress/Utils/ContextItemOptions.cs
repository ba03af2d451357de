// Stand-in for DevExpress's ContextItemOptions (DevExpress is not served): how context buttons are shown on an item; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItemOptions
    {
        public int Indent { get; set; }
        public Cursor ItemCursor { get; set; }
        public Cursor PanelCursor { get; set; }
    }
}
