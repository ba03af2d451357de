// Stand-in for DevExpress's GroupFooterShowMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleAlways,
        VisibleIfExpanded
    }
}
