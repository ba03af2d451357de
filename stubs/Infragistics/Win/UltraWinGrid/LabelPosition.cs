// Stand-in for Infragistics's LabelPosition (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum LabelPosition
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }
}
