// Stand-in for Infragistics's GroupBySummaryDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupBySummaryDisplayStyle
    {
        Default, SummaryCellsAlwaysBelowDescription,
        SummaryCells,
        Text
    }
}
