// Stand-in for Infragistics's AxisMargin (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisMargin
    {
        public Infragistics.UltraChart.Resources.Appearance.AxisMarginItem Far { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisMarginItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisMarginItem Near { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisMarginItem();
    }
}
