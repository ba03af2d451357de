// Stand-in for DevExpress's PopupToolWindowAnchor (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor
    {
        Bottom,
        BottomLeft,
        Center,
        Manual,
        Top,
        TopRight,
        BottomRight,
        Left,
        TopLeft
,Right    }
}
