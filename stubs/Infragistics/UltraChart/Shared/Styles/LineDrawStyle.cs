// Stand-in for Infragistics's LineDrawStyle (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum LineDrawStyle
{
    Dot,
    Solid,
        DashDotDot,
        LargeDash,
}
}
