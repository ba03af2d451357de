// Stand-in for Infragistics's UltraGridBand (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
         public bool AutoPreviewEnabled { get; set; }
         public object AutoPreviewField { get; set; }
         public bool CardView { get; set; }
         public object Columns { get; set; }
         public object ScrollTipField { get; set; }
    }
}
