// Stand-in for Infragistics's MdiTabCloseAction enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabCloseAction
    {
        Default, Close
    }
}
