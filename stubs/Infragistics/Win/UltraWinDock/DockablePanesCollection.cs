// Stand-in for Infragistics's DockablePanesCollection (Infragistics is not served): the panes of a dock area; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockablePanesCollection : System.Collections.ObjectModel.Collection<DockablePaneBase>
    {
        public void AddRange(DockablePaneBase[] panes) { foreach (var p in panes) Add(p); }
    }
}
