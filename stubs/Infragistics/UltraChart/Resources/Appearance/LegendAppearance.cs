// Stand-in for Infragistics's LegendAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class LegendAppearance
    {
        public byte AlphaLevel { get; set; }
        public System.Drawing.Color BackgroundColor { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public System.Drawing.Font Font { get; set; }
        public string FormatString { get; set; }
        public int SpanPercentage { get; set; }
        public bool Visible { get; set; }
        public int BorderThickness { get; set; }
        public System.Drawing.Color FontColor { get; set; }
    }
}
