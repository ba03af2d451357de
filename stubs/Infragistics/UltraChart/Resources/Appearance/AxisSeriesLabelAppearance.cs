// Stand-in for Infragistics's AxisSeriesLabelAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisSeriesLabelAppearance : AxisLabelAppearanceBase
    {
        public string FormatString { get; set; }
    }
}
