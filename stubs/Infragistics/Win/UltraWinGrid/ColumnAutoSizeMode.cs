// Stand-in for Infragistics's ColumnAutoSizeMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnAutoSizeMode
    {
        Default, VisibleRows,
        None
    }
}
