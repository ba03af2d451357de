// Stand-in for DevExpress's GridCellInfo (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Holds a cell's bounds, its button rectangle, its row and its editor's view info.
    /// </summary>
    public class GridCellInfo
    {
        public Rectangle CellButtonRect { get; set; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo RowInfo { get; set; } = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo();
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; set; }
    }
}
