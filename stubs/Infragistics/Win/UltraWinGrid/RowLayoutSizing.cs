// Stand-in for Infragistics's RowLayoutSizing (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowLayoutSizing
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
