// Stand-in for Infragistics's ItemEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class ItemEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem Item { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
    }
}
