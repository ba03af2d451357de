// Stand-in for DevExpress's TileViewOptionsTiles (DevExpress is not served): how a tile view lays out its tiles; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Holds a tile view's layout settings: counts, sizes, indents, alignment, padding and group
    /// text.
    /// </summary>
    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ItemSize { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public Orientation Orientation { get; set; }
        public DevExpress.Utils.HorzAlignment HorizontalContentAlignment { get; set; }
        public DevExpress.Utils.VertAlignment VerticalContentAlignment { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Padding Padding { get; set; }
        public Padding ItemPadding { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowGroupText { get; set; }
        public DevExpress.Utils.DefaultBoolean HighlightFocusedTileOnGridLoad { get; set; }
        public Padding GroupTextPadding { get; set; }
    }
}
