// Stand-in for Infragistics's RowSizingArea enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizingArea
    {
        Default, RowSelectorsOnly
    }
}
