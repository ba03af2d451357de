// Stand-in for Infragistics's TileGroup (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class TileGroup
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Infragistics.Win.AppearanceHolder TextAreaAppearance { get; set; } = new Infragistics.Win.AppearanceHolder();
        public Infragistics.Win.UltraWinLiveTileView.TilesCollection Tiles { get; set; } = new Infragistics.Win.UltraWinLiveTileView.TilesCollection();
    }
}
