// Stand-in for Infragistics's ColumnSizingArea enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnSizingArea
    {
        Default, HeadersOnly
    }
}
