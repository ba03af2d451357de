// Stand-in for DevExpress's GridMultiSelectMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        CheckBoxRowSelect,
        RowSelect
    }
}
