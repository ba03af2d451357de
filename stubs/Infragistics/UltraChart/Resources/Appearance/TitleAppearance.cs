// Stand-in for Infragistics's TitleAppearance (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class TitleAppearance
    {
        public int Extent { get; set; }
        public System.Drawing.Font Font { get; set; }
        public bool FontSizeBestFit { get; set; }
        public System.Drawing.StringAlignment HorizontalAlign { get; set; }
        public string Text { get; set; }
    }
}
