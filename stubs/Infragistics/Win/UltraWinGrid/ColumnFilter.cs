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
        public object Column { get; set; }
        public object FilterConditions { get; set; }
    }
}
