// Stand-in for Infragistics's DockAreasCollection (Infragistics is not served): the dock areas of a dock manager; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockAreasCollection : System.Collections.ObjectModel.Collection<DockAreaPane>
    {
        public void AddRange(DockAreaPane[] areas) { foreach (var a in areas) Add(a); }
    }
}
