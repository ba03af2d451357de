// Stand-in for DevExpress's PopupToolWindowAnimation (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.Utils.Win
{
using System;
    public enum PopupToolWindowAnimation
    {
        None,
        Fade,
        Slide
    }
}
