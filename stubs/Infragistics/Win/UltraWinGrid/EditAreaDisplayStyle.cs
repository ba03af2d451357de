// Stand-in for Infragistics's EditAreaDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum EditAreaDisplayStyle
    {
        Default,
        DisplayText,
    }
}
