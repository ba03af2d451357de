// Stand-in for Infragistics's PopupMenuTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuTool : ToolBase
    {
        public Infragistics.Win.UltraWinToolbars.PopupMenuSettings Settings { get; set; } = new Infragistics.Win.UltraWinToolbars.PopupMenuSettings();
        public Infragistics.Win.UltraWinToolbars.ToolsCollection Tools { get; } = new Infragistics.Win.UltraWinToolbars.ToolsCollection();
        public Infragistics.Win.UltraWinToolbars.DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupMenuTool() { }
        public PopupMenuTool(string key) : base(key) { }
    }
}
