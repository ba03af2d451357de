// Stand-in for DevExpress's PopupToolWindowAnimation (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.Utils.Win
{
// Stand-in for DevExpress's PopupToolWindowAnimation (DevExpress is not served): an enum; only the values the code names.
using System;
    public enum PopupToolWindowAnimation
    {
        None,
        Fade,
        Slide
    }
}
