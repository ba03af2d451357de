// Stand-in for Infragistics's UltraListViewStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
{
    List,
    Details,
    SingleColumn
}
}
