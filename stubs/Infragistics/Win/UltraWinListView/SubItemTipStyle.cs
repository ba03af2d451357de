// Stand-in for Infragistics's SubItemTipStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinListView
{
    public enum SubItemTipStyle
{
    Default,
    ShowAlways,
    Disabled,
    ShowCustomTip,
    Show,
    ShowTruncatedText,
    ShowAll,
        None,
        NotShown,
}
}
