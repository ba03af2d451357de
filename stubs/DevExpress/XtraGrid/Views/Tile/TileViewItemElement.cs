// Stand-in for DevExpress's TileViewItemElement (DevExpress is not served): an element of a tile view's tile, bound to a column; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElement : DevExpress.XtraEditors.TableLayout.TemplatedItemElement
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public int AnchorIndent { get; set; }
        public Point AnchorOffset { get; set; }
    }
}
