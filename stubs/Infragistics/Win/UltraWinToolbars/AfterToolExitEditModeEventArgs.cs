// Stand-in for Infragistics's AfterToolExitEditModeEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class AfterToolExitEditModeEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinToolbars.ToolBase Tool { get; set; } = new Infragistics.Win.UltraWinToolbars.ToolBase();
    }
}
