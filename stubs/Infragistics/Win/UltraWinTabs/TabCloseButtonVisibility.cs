// Stand-in for Infragistics's TabCloseButtonVisibility enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonVisibility
    {
        Default, AlwaysOnActiveTabs
    }
}
