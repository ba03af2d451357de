// Stand-in for DevExpress's GridHitInfo (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Records what lies at a point; a data row is one whose handle is not negative.
    /// </summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest HitTest { get; set; }
        public bool InColumn { get; set; }
        public bool InColumnPanel { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool InRow { get; set; }
        public int RowHandle { get; set; } = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public bool InRowCell => InRow && Column != null;
        public bool InDataRow => InRow && RowHandle >= 0;
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }
}
