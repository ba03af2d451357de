// Stand-in for DevExpress's TileViewItemCustomDrawEventArgs (DevExpress is not served): a tile being drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemCustomDrawEventArgs : EventArgs
    {
        public TileViewItemCustomDrawEventArgs(TileViewItem item, DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { Item = item; Cache = cache; Bounds = bounds; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public TileViewItemCustomDrawProcess DrawingProcess { get; set; }
        public bool Handled { get; set; }
    }
}
