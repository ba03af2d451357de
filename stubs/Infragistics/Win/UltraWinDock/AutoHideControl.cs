// Stand-in for Infragistics's AutoHideControl (Infragistics is not served): the area unpinned panes slide out of; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class AutoHideControl : Control
    {
        public Infragistics.Win.UltraWinDock.UltraDockManager Owner { get; set; }
    }
}
