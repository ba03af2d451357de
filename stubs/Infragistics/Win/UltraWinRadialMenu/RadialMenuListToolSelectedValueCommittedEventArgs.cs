// Stand-in for Infragistics's RadialMenuListToolSelectedValueCommittedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class RadialMenuListToolSelectedValueCommittedEventArgs : EventArgs
    {
        public object Tool { get; set; }
    }
}
