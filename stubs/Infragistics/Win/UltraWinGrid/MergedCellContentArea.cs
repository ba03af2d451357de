// Stand-in for Infragistics's MergedCellContentArea (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum MergedCellContentArea
    {
        Default,
        VisibleRect
    }
}
