// Stand-in for Infragistics's AllowColSwapping enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSwapping
{
    Default,
    NotAllowed,
    WithinGroup,
    WithinBand
}
}
