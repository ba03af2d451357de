// Stand-in for Infragistics's TileHeaderButtonType (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Misc
{
    public enum TileHeaderButtonType
    {
        CloseButton,
        StateChangeButton,
        Close
    }
}
