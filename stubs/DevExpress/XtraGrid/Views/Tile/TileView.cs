// Stand-in for DevExpress's TileView (DevExpress is not served): a grid view that shows records as tiles; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}
