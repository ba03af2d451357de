// Stand-in for Infragistics's ItemTipStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinListView
{
    public enum ItemTipStyle
{
    Default,
    ShowAlways,
    Disabled,
    ShowCustomTip,
    Show,
    ShowTruncatedText,
    ShowPartialCellContent,
    ShowTextOverflow,
        Bubble,
}
}
