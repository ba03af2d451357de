// Stand-in for Infragistics's FilterUIType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterUIType
    {
        Default, FilterRow, HeaderIcons
    }
}
