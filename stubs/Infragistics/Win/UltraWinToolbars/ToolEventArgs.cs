// Stand-in for Infragistics's ToolEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinToolbars.ToolBase Tool { get; set; }
    }
}
