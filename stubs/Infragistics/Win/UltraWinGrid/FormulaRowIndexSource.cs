// Stand-in for Infragistics's FormulaRowIndexSource (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FormulaRowIndexSource
    {
        Default,
        ListIndex,
        VisibleIndex,
        RowIndex
    }
}
