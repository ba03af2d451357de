// Stand-in for DevExpress's TileViewColumnSet (DevExpress is not served): the columns a tile view gives special roles; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewColumnSet
    {
        public DevExpress.XtraGrid.Columns.GridColumn GroupColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn CheckedColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn BackgroundImageColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn EnabledColumn { get; set; }
    }
}
