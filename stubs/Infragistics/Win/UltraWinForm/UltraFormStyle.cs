// Stand-in for Infragistics's UltraFormStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinForm
{
    public enum UltraFormStyle
    {
        Default, Office2007, Office2010, Office2013, Windows8,
        OfficeCompatible,
        OfficeWhiteOnBlack
,Window    }
}
