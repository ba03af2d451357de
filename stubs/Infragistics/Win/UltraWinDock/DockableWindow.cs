// Stand-in for Infragistics's DockableWindow (Infragistics is not served): the window of a docked pane; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockableWindow : Control
    {
        public Infragistics.Win.UltraWinDock.UltraDockManager Owner { get; set; }
    }
}
