// Stand-in for DevExpress's BorderDashStyle (DevExpress is not served): a border line's dashes.
using System;

namespace DevExpress.XtraPrinting
{
    public enum BorderDashStyle
    {
        Solid, Dash, Dot, DashDot, DashDotDot, Double
    }
}
