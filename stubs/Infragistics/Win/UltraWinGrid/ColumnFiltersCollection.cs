// Stand-in for Infragistics's ColumnFiltersCollection (Infragistics is not served): a band's column filters, one a column.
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
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        readonly Dictionary<UltraGridColumn, ColumnFilter> filters = new Dictionary<UltraGridColumn, ColumnFilter>();
        public ColumnFilter this[UltraGridColumn column] => filters.TryGetValue(column, out var f) ? f : filters[column] = new ColumnFilter(column);
        public void ClearAllFilters() => filters.Clear();
        public IEnumerator<ColumnFilter> GetEnumerator() => filters.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
