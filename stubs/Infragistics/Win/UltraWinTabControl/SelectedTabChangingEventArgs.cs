// Stand-in for Infragistics's SelectedTabChangingEventArgs (Infragistics is not served): event data that can cancel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; }
    }
}
