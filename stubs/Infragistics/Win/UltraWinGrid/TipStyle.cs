// Stand-in for Infragistics's TipStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum TipStyle
    {
        Default, Hide, Show
    }
}
