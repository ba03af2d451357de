// Stand-in for Infragistics's ShadowEffect (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class ShadowEffect
    {
        public double Angle { get; set; }
        public System.Drawing.Color Color { get; set; }
        public int Depth { get; set; }
        public bool Enabled { get; set; }
    }
}
