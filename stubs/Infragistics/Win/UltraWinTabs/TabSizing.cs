// Stand-in for Infragistics's TabSizing enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabSizing
    {
        Default, SizeToFitExpand
    }
}
