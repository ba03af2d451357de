// Stand-in for Infragistics's DockablePaneBase (Infragistics is not served): a pane of the dock manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockablePaneBase
    {
    }
}
