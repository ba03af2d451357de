// Stand-in for Infragistics's TileState (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Misc
{
    public enum TileState
    {
        Normal,
        Large,
        Minimized
    }
}
