// Stand-in for Infragistics's SortedColumnsCollection (Infragistics is not served): a list of UltraGridColumn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection : List<Infragistics.Win.UltraWinGrid.UltraGridColumn>
    {
        public void RefreshSort(bool p0) { }
        public void Add(UltraGridColumn column, bool descending, bool groupBy) => Add(column);
    }
}
