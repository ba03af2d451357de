// Stand-in for DevExpress's GridInHeaderSearchMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridInHeaderSearchMode
    {
        Default, TextFilter, ColumnSelection
    }
}
