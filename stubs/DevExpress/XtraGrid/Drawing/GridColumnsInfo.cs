// Stand-in for DevExpress's GridColumnsInfo (DevExpress is not served): the header places of a view's columns; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnsInfo
    {
        private readonly Dictionary<DevExpress.XtraGrid.Columns.GridColumn, GridColumnInfoArgs> infos = new Dictionary<DevExpress.XtraGrid.Columns.GridColumn, GridColumnInfoArgs>();
        public GridColumnInfoArgs this[DevExpress.XtraGrid.Columns.GridColumn column] { get { if (!infos.TryGetValue(column, out var info)) infos[column] = info = new GridColumnInfoArgs(); return info; } }
    }
}
