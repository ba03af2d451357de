// Stand-in for Infragistics's AllowRowSummaries enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowRowSummaries
    {
        Default, False, True
    }
}
