// Stand-in for Infragistics's RowSelectedEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowSelectedEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
    }
}
