// Stand-in for Infragistics's ScrollScaleAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class ScrollScaleAppearance
    {
        public int Height { get; set; }
        public double Scale { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
    }
}
