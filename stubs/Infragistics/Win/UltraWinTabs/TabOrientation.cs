// Stand-in for Infragistics's TabOrientation (Infragistics is not served): an enum; only called members.
using System;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation
{
    BottomLeft,
    TopLeft,
    LeftTop
}
}
