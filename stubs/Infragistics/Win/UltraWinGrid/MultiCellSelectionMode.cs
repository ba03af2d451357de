// Stand-in for Infragistics's MultiCellSelectionMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum MultiCellSelectionMode
    {
        Default
    }
}
