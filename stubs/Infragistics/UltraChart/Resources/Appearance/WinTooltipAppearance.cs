// Stand-in for Infragistics's WinTooltipAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class WinTooltipAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
        public Infragistics.UltraChart.Shared.Styles.LineDrawStyle BorderStyle { get; set; }
        public System.Drawing.Font Font { get; set; }
        public string FormatString { get; set; }
    }
}
