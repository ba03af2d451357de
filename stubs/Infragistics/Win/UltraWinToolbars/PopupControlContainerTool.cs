// Stand-in for Infragistics's PopupControlContainerTool (Infragistics is not served): a drop-down that shows a control.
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
    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public void DropDown() { if (Control != null) { Control.Visible = true; Control.BringToFront(); } }
        public PopupControlContainerTool() { }
        public void Close() { if (Control != null) Control.Visible = false; }
    }
}
