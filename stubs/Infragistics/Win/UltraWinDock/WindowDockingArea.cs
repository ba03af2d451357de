// Stand-in for Infragistics's WindowDockingArea (Infragistics is not served): a docked area; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class WindowDockingArea : Control
    {
        public Infragistics.Win.UltraWinDock.UltraDockManager Owner { get; set; }
    }
}
