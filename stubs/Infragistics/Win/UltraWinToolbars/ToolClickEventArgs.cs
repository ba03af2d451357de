// Stand-in for Infragistics's ToolClickEventArgs (Infragistics is not served): a ToolEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool, object listToolItem) : base(tool) { Tool = tool; ListToolItem = listToolItem; }
        public object ListToolItem { get; }
        public Infragistics.Win.UltraWinToolbars.ToolBase Tool { get; set; }
    }
}
