// Stand-in for Infragistics's RibbonGroup (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class RibbonGroup
    {
        public string Caption { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolsCollection Tools { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection(null);
        public RibbonGroup() { }
        public RibbonGroup(string key) { Key = key; }
        public string Key { get; set; }
    }
}
