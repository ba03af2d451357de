// Stand-in for Infragistics's ItemCheckStateChangingEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemCheckStateChangingEventArgs : CancelEventArgs
    {
        public System.Windows.Forms.CheckState NewValue { get; set; }
        public UltraListViewItem Item { get; set; }
    }
}
