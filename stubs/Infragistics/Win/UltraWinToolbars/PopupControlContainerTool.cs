// Stand-in for Infragistics's PopupControlContainerTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupControlContainerTool : ToolBase
    {
        public string ControlName { get; set; }
        public Infragistics.Win.UltraWinToolbars.DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupControlContainerTool() { }
        public PopupControlContainerTool(string key) : base(key) { }
    }
}
