// Stand-in for Infragistics's ToolBase (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolBase
    {
        public Infragistics.Win.UltraWinToolbars.InstanceProps InstanceProps { get; set; } = new Infragistics.Win.UltraWinToolbars.InstanceProps();
        public Infragistics.Win.UltraWinToolbars.SharedProps SharedPropsInternal { get; set; } = new Infragistics.Win.UltraWinToolbars.SharedProps();
        public string Key { get; set; }
        public Infragistics.Win.UltraWinToolbars.SharedProps SharedProps { get; set; }
        public ToolBase() { }
        public ToolBase(string key) { Key = key; }
    }
}
