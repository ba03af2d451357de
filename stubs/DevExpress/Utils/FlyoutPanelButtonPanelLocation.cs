// Stand-in for DevExpress's FlyoutPanelButtonPanelLocation (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.Utils
{
    public enum FlyoutPanelButtonPanelLocation
    {
        Bottom
    }
}
