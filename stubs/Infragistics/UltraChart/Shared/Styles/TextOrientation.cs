// Stand-in for Infragistics's TextOrientation (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum TextOrientation
{
    Horizontal,
    VerticalLeftFacing,
    VerticalRightFacing
}
}
