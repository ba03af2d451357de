// Stand-in for Infragistics's BeforeToolDropdownEventArgs (Infragistics is not served): a CancelEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinToolbars.ToolBase Tool { get; set; }
    }
}
