// Stand-in for Infragistics's FilterClearButtonLocation (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterClearButtonLocation
    {
        Default,
        RowAndCell
    }
}
