// Stand-in for Infragistics's MergedCellStyle (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum MergedCellStyle
    {
        Default,
        Never,
        Always,
        OnlyWhenSorted
    }
}
