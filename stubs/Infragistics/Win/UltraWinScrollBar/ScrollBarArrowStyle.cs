// Stand-in for Infragistics's ScrollBarArrowStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarArrowStyle
    {
        Default,
        WindowsVista,
    }
}
