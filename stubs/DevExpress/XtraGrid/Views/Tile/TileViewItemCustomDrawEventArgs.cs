// Stand-in for DevExpress's TileViewItemCustomDrawEventArgs (DevExpress is not served): a tile being drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Carries a tile being drawn, its graphics cache and bounds, and which parts to draw; drawing
    /// it stacks each element's text, 4 pixels in and 2 apart.
    /// </summary>
    public class TileViewItemCustomDrawEventArgs : EventArgs
    {
        public TileViewItemCustomDrawEventArgs(TileViewItem item, DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { Item = item; Cache = cache; Bounds = bounds; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public TileViewItemCustomDrawProcess DrawingProcess { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Rectangle DefaultSelectionBounds => Bounds;
        public Color DefaultSelectionColor { get; set; } = SystemColors.Highlight;
        public int DefaultSelectionWidth { get; set; } = 2;
        public Color TileViewEmptySpaceBackColor { get; set; } = SystemColors.Window;
        public bool ShouldDrawBackground { get; set; } = true;
        public bool ShouldDrawBorder { get; set; } = true;
        public bool ShouldDrawCheckMark { get; set; }
        public bool ShouldDrawContent { get; set; } = true;
        public bool ShouldDrawDisabledOverlay { get; set; }
        public bool ShouldDrawHoveredOverlay { get; set; }
        /// <summary>Draws the tile as it is: its background, and the text of its elements one under another.</summary>
        public void DefaultDraw() { DrawBackground(); DrawContent(); }
        private void DrawBackground() => Cache?.FillRectangle(Appearance.BackColor.IsEmpty ? SystemColors.Window : Appearance.BackColor, Bounds);
        public void DrawContent()
        {
            if (Cache?.Graphics == null) return;
            int y = Bounds.Top + 4;
            foreach (var element in Item.Elements)
            {
                var font = element.Appearance.Normal.Font ?? Control.DefaultFont;
                TextRenderer.DrawText(Cache.Graphics, element.Text, font, new Point(Bounds.Left + 4, y), Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.ForeColor);
                y += font.Height + 2;
            }
        }
        /// <summary>
        /// Empty here, like the two overlay methods below, where DevExpress draws the check mark
        /// and overlays.
        /// </summary>
        public void DrawCheckMark() { }
        public void DrawDisabledOverlay() { }
        public void DrawHoveredOverlay() { }
    }
}
