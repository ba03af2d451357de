// Stand-in for Infragistics's ViewStyleBand enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand
    {
        OutlookGroupBy
    }
}
