// Stand-in for Infragistics's LassoSelectMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinListView
{
    public enum LassoSelectMode
    {
        Default,
        None,
        LeftMouseButton,
    }
}
