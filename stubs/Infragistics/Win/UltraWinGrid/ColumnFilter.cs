// Stand-in for Infragistics's ColumnFilter (Infragistics is not served): only called members.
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
    public class ColumnFilter
    {
        public ColumnFilter(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        public List<FilterCondition> FilterConditions { get; } = new List<FilterCondition>();
        public ColumnFilter() { }
    }
}
