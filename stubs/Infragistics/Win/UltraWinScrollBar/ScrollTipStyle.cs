// Stand-in for Infragistics's ScrollTipStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollTipStyle
{
    Default,
    Show,
    TipOnly,
    ShowButtonTooltipsIfAvailable,
    Standard,
    Page,
    ShowPageNumbersOnly,
        ShowTopAndBottomItemNumbers,
}
}
