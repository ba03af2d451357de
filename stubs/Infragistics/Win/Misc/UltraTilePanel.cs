// Stand-in for Infragistics's UltraTilePanel (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Layout gives the first visible large tile two thirds of the width or height on its
    /// LargeTilePosition side and splits the others evenly in one row, so in a 300-wide panel with
    /// the large tile on the Left and two others, it gets 200 and each other 50;
    /// NormalModeDimensions, PositionInNormalMode and MaximumVisibleLargeTiles are ignored, whereas
    /// Infragistics places normal-mode tiles in a grid by their positions.
    /// </summary>
    public class UltraTilePanel : Panel, System.ComponentModel.ISupportInitialize
    {
        public System.Drawing.Size NormalModeDimensions { get; set; }
        public Infragistics.Win.Misc.TilesCollection Tiles { get; set; } = new Infragistics.Win.Misc.TilesCollection();
        public bool AnimationsEnabled { get; set; }
        public Infragistics.Win.IUIElementCreationFilter CreationFilter { get; set; }
        public Infragistics.Win.Misc.LargeTilePosition LargeTilePosition { get; set; }
        public Infragistics.Win.Misc.TileSettings TileSettings { get; } = new Infragistics.Win.Misc.TileSettings();
        public event Infragistics.Win.Misc.TileStateChangedEventHandler TileStateChanged;
        internal void OnTileStateChanged(UltraTile tile, Infragistics.Win.Misc.TileState oldState) { PerformLayout(); TileStateChanged?.Invoke(this, new Infragistics.Win.Misc.TileStateChangedEventArgs(tile, oldState)); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); foreach (var tile in Tiles) { if (tile.Parent != this) Controls.Add(tile); if (tile.Control != null && tile.Control.Parent != tile) { tile.Control.Dock = DockStyle.Fill; tile.Controls.Add(tile.Control); } } var shown = Tiles.FindAll(t => t.Visible); var large = shown.Find(t => t.State == TileState.Large); var rest = shown.FindAll(t => t != large); var area = ClientRectangle; if (large != null) { var big = LargeTilePosition == LargeTilePosition.Left || LargeTilePosition == LargeTilePosition.Right ? new Rectangle(LargeTilePosition == LargeTilePosition.Left ? area.Left : area.Right - area.Width * 2 / 3, area.Top, rest.Count == 0 ? area.Width : area.Width * 2 / 3, area.Height) : new Rectangle(area.Left, LargeTilePosition == LargeTilePosition.Top ? area.Top : area.Bottom - area.Height * 2 / 3, area.Width, rest.Count == 0 ? area.Height : area.Height * 2 / 3); large.Bounds = big; if (rest.Count > 0) area = LargeTilePosition == LargeTilePosition.Left ? Rectangle.FromLTRB(big.Right, area.Top, area.Right, area.Bottom) : LargeTilePosition == LargeTilePosition.Right ? Rectangle.FromLTRB(area.Left, area.Top, big.Left, area.Bottom) : LargeTilePosition == LargeTilePosition.Top ? Rectangle.FromLTRB(area.Left, big.Bottom, area.Right, area.Bottom) : Rectangle.FromLTRB(area.Left, area.Top, area.Right, big.Top); } for (int i = 0; i < rest.Count; i++) rest[i].Bounds = new Rectangle(area.Left + area.Width * i / rest.Count, area.Top, area.Width / rest.Count, area.Height); }
        public List<UltraTile> LargeTiles => Tiles.FindAll(t => t.State == TileState.Large);
        /// <summary>Writes each tile's name, state, visibility and normal-mode position.</summary>
        public void SaveAsBinary(System.IO.Stream stream)
        {
            var w = new System.IO.BinaryWriter(stream);
            w.Write(Tiles.Count);
            foreach (var tile in Tiles) { w.Write(tile.Name ?? ""); w.Write((int)tile.State); w.Write(tile.Visible); w.Write(tile.PositionInNormalMode.X); w.Write(tile.PositionInNormalMode.Y); }
            w.Flush();
        }
        /// <summary>Reads what SaveAsBinary wrote back onto the tiles of the same names.</summary>
        public void LoadFromBinary(System.IO.Stream stream)
        {
            var r = new System.IO.BinaryReader(stream);
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                string name = r.ReadString(); var state = (TileState)r.ReadInt32(); bool visible = r.ReadBoolean(); var pos = new System.Drawing.Point(r.ReadInt32(), r.ReadInt32());
                var tile = Tiles.Find(t => t.Name == name);
                if (tile == null) continue;
                tile.PositionInNormalMode = pos; tile.SetVisible(visible); tile.SetState(state, false);
            }
            PerformLayout();
        }
        public void BeginInit() { }
        public void EndInit() { }
        public int MaximumVisibleLargeTiles { get; set; }
    }
}
