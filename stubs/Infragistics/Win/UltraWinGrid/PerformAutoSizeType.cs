// Stand-in for Infragistics's PerformAutoSizeType (Infragistics is not served): which rows a column auto-size measures.
namespace Infragistics.Win.UltraWinGrid
{
    public enum PerformAutoSizeType
    {
        None,
        VisibleRows,
        AllRowsInBand
    }
}
