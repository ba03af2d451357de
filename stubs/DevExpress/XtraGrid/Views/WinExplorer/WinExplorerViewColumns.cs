// Stand-in for DevExpress's WinExplorerViewColumns (DevExpress is not served): the columns a WinExplorer view's items show; only called members.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerViewColumns
    {
        public DevExpress.XtraGrid.Columns.GridColumn CheckBoxColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn DescriptionColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn GroupColumn { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn TextColumn { get; set; }
    }
}
