// Stand-in for Infragistics's SelectedTabChangedEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; } = new Infragistics.Win.UltraWinTabControl.UltraTab();
    }
}
