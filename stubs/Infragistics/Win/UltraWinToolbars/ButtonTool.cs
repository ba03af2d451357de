// Stand-in for Infragistics's ButtonTool (Infragistics is not served): a ToolBase; only called members.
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
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        public ButtonTool() { }
    }
}
