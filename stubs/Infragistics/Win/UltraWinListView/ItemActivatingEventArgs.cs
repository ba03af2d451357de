// Stand-in for Infragistics's ItemActivatingEventArgs (Infragistics is not served): a CancelableItemEventArgs; only called members.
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
    public class ItemActivatingEventArgs : CancelableItemEventArgs
    {
        public ItemActivatingEventArgs(UltraListViewItem item) : base(item) { }
    }
}
