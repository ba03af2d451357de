// Stand-in for Infragistics's MdiTabDragStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabDragStyle
    {
        Default, MoveAndClone
    }
}
