// Stand-in for Infragistics's AxisAppearances (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisAppearances
    {
        public Color BackColor { get; set; }
        public object PE { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.AxisItem X { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisItem X2 { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisItem Y { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisItem Y2 { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisItem Z { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
        public Infragistics.UltraChart.Resources.Appearance.AxisItem Z2 { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisItem();
    }
}
