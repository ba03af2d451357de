// Stand-in for Infragistics's DoubleClickRowEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class DoubleClickRowEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
    }
}
