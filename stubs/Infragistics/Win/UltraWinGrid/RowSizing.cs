// Stand-in for Infragistics's RowSizing enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizing
    {
        Default, AutoFree, Free, Sychronized,
        AutoFixed
    }
}
