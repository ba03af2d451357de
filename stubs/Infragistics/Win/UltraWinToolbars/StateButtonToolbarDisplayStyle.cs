// Stand-in for Infragistics's StateButtonToolbarDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum StateButtonToolbarDisplayStyle
    {
        Default, Glyph,
        TextOnlyAlways,
    }
}
