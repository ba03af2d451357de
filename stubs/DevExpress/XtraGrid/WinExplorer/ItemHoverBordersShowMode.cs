// Stand-in for DevExpress's ItemHoverBordersShowMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraGrid.WinExplorer
{
    public enum ItemHoverBordersShowMode
    {
        Default, Always
    }
}
