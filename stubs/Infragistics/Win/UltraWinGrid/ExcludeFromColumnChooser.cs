// Stand-in for Infragistics's ExcludeFromColumnChooser enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ExcludeFromColumnChooser
    {
        Default, False, True
    }
}
