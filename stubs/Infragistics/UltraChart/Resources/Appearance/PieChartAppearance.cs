// Stand-in for Infragistics's PieChartAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PieChartAppearance
    {
        public bool BreakAllSlices { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance Labels { get; set; } = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
    }
}
