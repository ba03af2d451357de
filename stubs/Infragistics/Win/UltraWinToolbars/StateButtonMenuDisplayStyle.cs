// Stand-in for Infragistics's StateButtonMenuDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum StateButtonMenuDisplayStyle
    {
        Default, DisplayToolImage,
        DisplayCheckmark
    }
}
