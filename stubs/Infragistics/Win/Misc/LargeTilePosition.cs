// Stand-in for Infragistics's LargeTilePosition (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Misc
{
    public enum LargeTilePosition
    {
        Left,
        Right,
        Top,
        Bottom,
        After
    }
}
