// Stand-in for DevExpress's GridOptionsFilter (DevExpress is not served): a plain class; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public GridInHeaderSearchMode InHeaderSearchMode { get; set; }
    }
}
