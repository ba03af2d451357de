// Stand-in for DevExpress's ContextItem (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ContextItem
    {
        public ContextItemVisibility Visibility { get; set; }
        public string Name { get; set; }
        public object Clone() => MemberwiseClone();
        public string ToolTip { get; set; }
        public DevExpress.Utils.ContextItemImageOptionsCollection ImageOptionsCollection { get; set; } = new DevExpress.Utils.ContextItemImageOptionsCollection();
    }
}
