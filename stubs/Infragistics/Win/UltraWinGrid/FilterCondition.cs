// Stand-in for Infragistics's FilterCondition (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class FilterCondition
    {
        public object CompareValue { get; set; }
        public UltraGridColumn Column { get; set; }
    }
}
