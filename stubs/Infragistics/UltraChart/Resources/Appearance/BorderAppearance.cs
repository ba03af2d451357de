// Stand-in for Infragistics's BorderAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class BorderAppearance
    {
        public System.Drawing.Color Color { get; set; }
        public int CornerRadius { get; set; }
        public int Thickness { get; set; }
    }
}
