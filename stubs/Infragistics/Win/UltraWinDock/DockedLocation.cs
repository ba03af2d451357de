// Stand-in for Infragistics's DockedLocation (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        Floating,
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }
}
