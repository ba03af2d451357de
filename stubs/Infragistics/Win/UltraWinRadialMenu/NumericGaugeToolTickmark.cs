// Stand-in for Infragistics's NumericGaugeToolTickmark (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinRadialMenu
{
    public class NumericGaugeToolTickmark
    {
        public bool ShowLabel { get; set; }
        public double Value { get; set; }
        public NumericGaugeToolTickmark(double value) { Value = value; }
    }
}
