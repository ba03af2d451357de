// Stand-in for Infragistics's AfterMenuPopulateEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class AfterMenuPopulateEventArgs : EventArgs
    {
        public AfterMenuPopulateEventArgs(Infragistics.Win.UltraWinGrid.ColumnFilter columnFilter, IList<FilterTool> menuItems) { ColumnFilter = columnFilter; MenuItems = menuItems; }
        public Infragistics.Win.UltraWinGrid.ColumnFilter ColumnFilter { get; }
        public IList<FilterTool> MenuItems { get; }
    }
}
