// Stand-in for Infragistics's AfterMenuPopulateEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class AfterMenuPopulateEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinGrid.ColumnFilter ColumnFilter { get; set; }
        public IList<FilterTool> MenuItems { get; } = new List<FilterTool>();
    }
}
