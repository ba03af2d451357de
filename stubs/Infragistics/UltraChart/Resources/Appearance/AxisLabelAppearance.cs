// Stand-in for Infragistics's AxisLabelAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisLabelAppearance : AxisLabelAppearanceBase
    {
        public string ItemFormatString { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance SeriesLabels { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
    }
}
