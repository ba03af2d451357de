// Stand-in for Infragistics's RadialMenuToolCheckedChangedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuToolCheckedChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuTool Tool { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool();
    }
}
