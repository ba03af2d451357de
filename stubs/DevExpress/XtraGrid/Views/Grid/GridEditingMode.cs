// Stand-in for DevExpress's GridEditingMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridEditingMode
    {
        EditForm,
        Inplace
    }
}
