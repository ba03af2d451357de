// Stand-in for Infragistics's FilterCondition (Infragistics is not served): only called members.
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
    public class FilterCondition
    {
        public UltraGridColumn Column { get; set; }
        public object CompareValue { get; set; }
    }
}
