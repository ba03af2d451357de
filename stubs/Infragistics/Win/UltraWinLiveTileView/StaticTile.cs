// Stand-in for Infragistics's StaticTile (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class StaticTile
    {
        public Infragistics.Win.UltraWinLiveTileView.TileSize CurrentSize { get; set; }
        public string Key { get; set; }
        public string ToolTipText { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.StaticTileView DefaultView { get; set; } = new Infragistics.Win.UltraWinLiveTileView.StaticTileView();
    }
}
