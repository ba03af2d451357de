// Stand-in for Infragistics's ToolKeyEventArgs (Infragistics is not served): an EventArgs; only called members.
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
    public class ToolKeyEventArgs : EventArgs
    {
        public ToolKeyEventArgs(ToolBase tool, KeyEventArgs keyArgs) { Tool = tool; KeyCode = keyArgs.KeyCode; }
        public ToolBase Tool { get; }
        public Keys KeyCode { get; }
    }
}
