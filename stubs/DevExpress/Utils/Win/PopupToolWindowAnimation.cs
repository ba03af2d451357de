// Stand-in for DevExpress's PopupToolWindowAnimation (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnimation
    {
        Slide, None
    }
}
