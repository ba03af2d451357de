// Stand-in for Infragistics's tab TextOrientation enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TextOrientation
    {
        Default,
        Horizontal,
    }
}
