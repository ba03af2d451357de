// Stand-in for Infragistics's UltraLiveTileView (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class UltraLiveTileView : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool DpiAware { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.ImageScaling ImageScaling { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.ResolutionScale ResolutionScale { get; set; }
        public event System.EventHandler<Infragistics.Win.UltraWinLiveTileView.TileClickEventArgs> TileClick;
        public Infragistics.Win.UltraWinLiveTileView.TileSelection TileSelection { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.UltraWinLiveTileView.TileGroupsCollection Groups { get; set; } = new Infragistics.Win.UltraWinLiveTileView.TileGroupsCollection();
    }
}
