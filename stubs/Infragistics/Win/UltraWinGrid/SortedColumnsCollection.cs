// Stand-in for Infragistics's SortedColumnsCollection (Infragistics is not served): the columns a band sorts or groups by.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection : List<UltraGridColumn>
    {
        public void Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            Remove(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            column.IsGroupByColumn = groupBy;
            Add(column);
        }
        public void RefreshSort(bool regroup) { }
    }
}
