// Stand-in for Infragistics's RowSelectorNumberStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSelectorNumberStyle
    {
        None, ListIndex,
        RowIndex
    }
}
