// Stand-in for Infragistics's ZoomMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.Printing
{
    public enum ZoomMode
{
    PageWidth,
    FitWholePage,
    Normal,
    Page
}
}
