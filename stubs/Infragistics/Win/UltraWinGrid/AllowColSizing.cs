// Stand-in for Infragistics's AllowColSizing enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSizing
    {
        Default, Free,
        None,
        Synchronized
    }
}
