// Stand-in for Infragistics's TabCloseButtonLocation enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation
{
    Default,
    Tab,
    None
}
}
