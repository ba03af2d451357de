// Stand-in for Infragistics's ScrollButtonTypes enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabs
{
    public enum ScrollButtonTypes
    {
        Default, VisualStudio,
        NextPrevious,
    }
}
