// Stand-in for DevExpress's GridHitTest (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        EmptyRow,
        Row,
        RowCell,
        Column
    }
}
