// Stand-in for Infragistics's SortIndicator enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator
    {
        None, Ascending, Descending, Disabled
    }
}
