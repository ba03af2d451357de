// Stand-in for Infragistics's UnpinnedTabArea (Infragistics is not served): the tab strip of unpinned panes; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class UnpinnedTabArea : Control
    {
        public Infragistics.Win.UltraWinDock.UltraDockManager Owner { get; set; }
    }
}
