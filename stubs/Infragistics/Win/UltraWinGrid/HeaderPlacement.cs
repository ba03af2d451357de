// Stand-in for Infragistics's HeaderPlacement (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderPlacement
    {
        Default,
        OncePerGroupedRowIsland
    }
}
