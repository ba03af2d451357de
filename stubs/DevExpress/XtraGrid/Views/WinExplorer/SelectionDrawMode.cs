// Stand-in for DevExpress's SelectionDrawMode (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum SelectionDrawMode
    {
        Default
    }
}
