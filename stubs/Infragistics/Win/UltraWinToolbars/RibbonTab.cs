// Stand-in for Infragistics's RibbonTab (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class RibbonTab
    {
        public string Caption { get; set; }
        public Infragistics.Win.UltraWinToolbars.RibbonGroupCollection Groups { get; set; } = new Infragistics.Win.UltraWinToolbars.RibbonGroupCollection();
        public RibbonTab() { }
        public RibbonTab(string key) { Key = key; }
        public string Key { get; set; }
    }
}
