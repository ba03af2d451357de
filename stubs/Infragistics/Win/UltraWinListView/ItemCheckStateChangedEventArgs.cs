// Stand-in for Infragistics's ItemCheckStateChangedEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinListView.UltraListViewItem Item { get; set; }
    }
}
