// Stand-in for Infragistics's GridlinesAppearance (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class GridlinesAppearance
    {
        public object AlphaLevel { get; set; }
        public Color Color { get; set; }
        public Infragistics.UltraChart.Shared.Styles.LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }
}
