// Stand-in for Infragistics's TileClickEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TileClickEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinLiveTileView.StaticTile Tile { get; set; } = new Infragistics.Win.UltraWinLiveTileView.StaticTile();
    }
}
