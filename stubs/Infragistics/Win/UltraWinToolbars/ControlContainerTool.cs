// Stand-in for Infragistics's ControlContainerTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ControlContainerTool : ToolBase
    {
        public bool CanSetWidth { get; set; }
        public string ControlName { get; set; }
        public ControlContainerTool() { }
        public ControlContainerTool(string key) : base(key) { }
    }
}
