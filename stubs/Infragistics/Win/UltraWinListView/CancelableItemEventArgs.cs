// Stand-in for Infragistics's CancelableItemEventArgs (Infragistics is not served): a CancelEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class CancelableItemEventArgs : CancelEventArgs
    {
        public CancelableItemEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
}
