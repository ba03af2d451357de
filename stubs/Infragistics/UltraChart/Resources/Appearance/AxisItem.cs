// Stand-in for Infragistics's AxisItem (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisItem
    {
        public int LineThickness { get; set; }
        public object TickmarkInterval { get; set; }
        public Infragistics.UltraChart.Shared.Styles.AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance Labels { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
        public Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance MajorGridLines { get; set; } = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
        public Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance MinorGridLines { get; set; } = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
        public int Extent { get; set; }
        public System.Drawing.Color LineColor { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.AxisMargin Margin { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisMargin();
        public Infragistics.UltraChart.Resources.Appearance.ScrollScaleAppearance ScrollScale { get; set; } = new Infragistics.UltraChart.Resources.Appearance.ScrollScaleAppearance();
        public Infragistics.UltraChart.Resources.Appearance.StripLineAppearance StripLines { get; set; } = new Infragistics.UltraChart.Resources.Appearance.StripLineAppearance();
        public Infragistics.UltraChart.Shared.Styles.AxisIntervalType TickmarkIntervalType { get; set; }
    }
}
