// Stand-in for Infragistics's ThreeDEffect (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class ThreeDEffect
    {
        public bool Enabled { get; set; }
    }
}
