// Stand-in for Infragistics's RadialMenuToolCheckedChangingEventArgs (Infragistics is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuToolCheckedChangingEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuTool Tool { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuTool();
    }
}
