// Stand-in for Infragistics's RowLayoutStyle (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowLayoutStyle
    {
        None,
        ColumnLayout,
        GroupLayout
    }
}
