// Stand-in for Infragistics's RadialMenuListToolSelectedValueChangedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuListToolSelectedValueChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinRadialMenu.RadialMenuListTool Tool { get; set; } = new Infragistics.Win.UltraWinRadialMenu.RadialMenuListTool();
    }
}
