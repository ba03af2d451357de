// Stand-in for Infragistics's BeforeExitEditModeEventArgs (Infragistics is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
    }
}
