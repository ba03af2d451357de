// Stand-in for Infragistics's DockedPosition enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Bottom, Left, Right, Top,
        Floating,
    }
}
