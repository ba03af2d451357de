// Stand-in for Infragistics's TileImageScale (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TileImageScale
    {
        public System.Drawing.Image Image { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.ImageScaling Scaling { get; set; }
    }
}
