// Stand-in for Infragistics's AxisSeriesLabelAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisSeriesLabelAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public Infragistics.UltraChart.Shared.Styles.TextOrientation Orientation { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public bool Visible { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.LabelLayoutAppearance Layout { get; set; } = new Infragistics.UltraChart.Resources.Appearance.LabelLayoutAppearance();
        public string FormatString { get; set; }
        public int OrientationAngle { get; set; }
    }
}
