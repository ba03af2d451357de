// Stand-in for Infragistics's UltraLiveTileView (Infragistics is not served): a FlowLayoutPanel that shows each group's title and its tiles as buttons, a tile's click raising TileClick with that tile; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinLiveTileView
{
    public class UltraLiveTileView : FlowLayoutPanel, System.ComponentModel.ISupportInitialize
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
        public UltraLiveTileView() { AutoScroll = true; }
        /// <summary>Each group's title on a line of its own, then its tiles: a tile shows its text (its key when it has none) over its image, stretched.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (TileGroup group in Groups)
            {
                if (Controls.Count > 0) SetFlowBreak(Controls[Controls.Count - 1], true);
                var title = new Label { Text = group.Text, AutoSize = true };
                Controls.Add(title);
                SetFlowBreak(title, true);
                foreach (StaticTile tile in group.Tiles)
                {
                    var b = new Button { Text = string.IsNullOrEmpty(tile.DefaultView.Text) ? tile.Key : tile.DefaultView.Text, UseMnemonic = false, Size = new Size(150, 150), TextAlign = ContentAlignment.BottomLeft, BackgroundImage = tile.DefaultView.Image.Scale100Percent.Image, BackgroundImageLayout = ImageLayout.Stretch };
                    b.Click += (s, e) => TileClick?.Invoke(this, new TileClickEventArgs { Tile = tile });
                    Controls.Add(b);
                }
            }
        }
    }
}
