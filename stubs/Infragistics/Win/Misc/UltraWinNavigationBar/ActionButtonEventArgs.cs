// Stand-in for Infragistics's ActionButtonEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc.UltraWinNavigationBar
{
    public class ActionButtonEventArgs : EventArgs
    {
    }
}
