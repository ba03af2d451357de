// Stand-in for Infragistics's TileImage (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TileImage
    {
        public Infragistics.Win.UltraWinLiveTileView.TileImageScale Scale100Percent { get; set; } = new Infragistics.Win.UltraWinLiveTileView.TileImageScale();
    }
}
