// Stand-in for Infragistics's MaskedEditTabNavigation enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation
{
    NextControl,
    NextSection
}
}
