// Stand-in for Infragistics's MdiClientBorderStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiClientBorderStyle
    {
        Default, Etched
    }
}
