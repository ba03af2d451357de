// Stand-in for Infragistics's ItemDoubleClickEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(Infragistics.Win.UltraWinListView.UltraListViewItem item) { Item = item; }
        public Infragistics.Win.UltraWinListView.UltraListViewItem Item { get; }
    }
}
