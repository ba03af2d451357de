// Stand-in for Infragistics's ControlContainerTool (Infragistics is not served): a tool that shows a control of the form.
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
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        public bool CanSetWidth { get; set; }
        public ControlContainerTool() { }
    }
}
