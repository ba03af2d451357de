// Stand-in for Infragistics's StaticTileView (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class StaticTileView
    {
        public string Text { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.TileImage Image { get; set; } = new Infragistics.Win.UltraWinLiveTileView.TileImage();
    }
}
