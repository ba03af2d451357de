// Stand-in for Infragistics's LabelTool (Infragistics is not served): a ToolBase; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class LabelTool : ToolBase
    {
        public LabelTool() { }
        public LabelTool(string key) : base(key) { }
    }
}
