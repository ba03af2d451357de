// Stand-in for Infragistics's UltraChart (Infragistics is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control
    {
        public Infragistics.UltraChart.Resources.Appearance.AxisAppearances Axis { get; set; } = new Infragistics.UltraChart.Resources.Appearance.AxisAppearances();
        public Infragistics.UltraChart.Resources.Appearance.ColorAppearance ColorModel { get; set; } = new Infragistics.UltraChart.Resources.Appearance.ColorAppearance();
        public Infragistics.UltraChart.Resources.Appearance.EffectsAppearance Effects { get; set; } = new Infragistics.UltraChart.Resources.Appearance.EffectsAppearance();
        public Infragistics.UltraChart.Resources.Appearance.WinTooltipAppearance Tooltips { get; set; } = new Infragistics.UltraChart.Resources.Appearance.WinTooltipAppearance();
    }
}
