// Stand-in for Telerik's WaitingBarStyles (Telerik is not served): the waiting bar's looks the code names.
namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles
    {
        Indicator, Throbber, Dash, FadingRing, Ring, LineRing, SegmentedRing, DotsRing
    }
}
