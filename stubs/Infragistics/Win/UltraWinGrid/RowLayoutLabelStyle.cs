// Stand-in for Infragistics's RowLayoutLabelStyle (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowLayoutLabelStyle
    {
        Separate,
        WithCellData
    }
}
