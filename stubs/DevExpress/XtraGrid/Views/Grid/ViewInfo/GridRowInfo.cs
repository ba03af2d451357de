// Stand-in for DevExpress's GridRowInfo (DevExpress is not served): a row's view info; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfo
    {
        public int RowHandle { get; set; }
        public DevExpress.XtraGrid.Views.Base.ViewInfo.RowFormatRuleInfo FormatInfo { get; } = new DevExpress.XtraGrid.Views.Base.ViewInfo.RowFormatRuleInfo();
    }
}
