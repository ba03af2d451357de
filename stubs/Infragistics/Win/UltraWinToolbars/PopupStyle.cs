// Stand-in for Infragistics's PopupStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum PopupStyle
    {
        Menu, Toolbar,
        Fancy
    }
}
