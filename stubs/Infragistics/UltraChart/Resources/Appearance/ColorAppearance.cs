// Stand-in for Infragistics's ColorAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class ColorAppearance
    {
        public object AlphaLevel { get; set; }
        public Color ColorBegin { get; set; }
        public Color ColorEnd { get; set; }
        public Infragistics.UltraChart.Shared.Styles.ColorModels ModelStyle { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.SkinAppearance Skin { get; } = new Infragistics.UltraChart.Resources.Appearance.SkinAppearance();
        public Infragistics.UltraChart.Shared.Styles.ColorScaling Scaling { get; set; }
    }
}
