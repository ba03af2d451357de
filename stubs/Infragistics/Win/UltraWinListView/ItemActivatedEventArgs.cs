// Stand-in for Infragistics's ItemActivatedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemActivatedEventArgs : EventArgs
    {
        public UltraListViewItem Item { get; set; }
    }
}
