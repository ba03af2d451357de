// Stand-in for Infragistics's RadialMenuToolColorChangedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuToolColorChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool Tool { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuColorTool();
    }
}
