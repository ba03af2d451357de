// Stand-in for DevExpress's BaseLayoutItemOptionsToolTip (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Holds a layout item's tooltip text, title, icon and timing settings as plain values.
    /// </summary>
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public bool IconImmediateToolTip { get; set; }
        public DevExpress.Utils.ToolTipIconType IconToolTipIconType { get; set; }
        public bool ImmediateToolTip { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlString { get; set; }
    }
}
