// Stand-in for Infragistics's ColumnFilter (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnFilter
    {
        public UltraGridColumn Column { get; set; }
        public List<FilterCondition> FilterConditions { get; } = new List<FilterCondition>();
    }
}
