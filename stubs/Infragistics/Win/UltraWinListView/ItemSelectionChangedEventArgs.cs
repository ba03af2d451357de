// Stand-in for Infragistics's ItemSelectionChangedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(Infragistics.Win.UltraWinListView.UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public Infragistics.Win.UltraWinListView.UltraListViewSelectedItemsCollection SelectedItems { get; }
    }
}
