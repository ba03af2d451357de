// Stand-in for Infragistics's FileMenuStyle (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum FileMenuStyle
    {
        Default,
        Disabled
    }
}
