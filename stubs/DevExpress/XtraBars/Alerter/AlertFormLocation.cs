// Stand-in for DevExpress's AlertFormLocation (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation
    {
        BottomRight, TopRight, TopLeft, BottomLeft
    }
}
