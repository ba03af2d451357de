// Stand-in for DevExpress's GridViewInfo (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo GetGridCellInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column) => null;
        public DevExpress.XtraGrid.Drawing.GridColumnsInfo ColumnsInfo { get; } = new DevExpress.XtraGrid.Drawing.GridColumnsInfo();
    }
}
