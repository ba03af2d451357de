// Stand-in for Infragistics's ColumnClipMode (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnClipMode
    {
        Default,
        RepeatClippedColumns
    }
}
