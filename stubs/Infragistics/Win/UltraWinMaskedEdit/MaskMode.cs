// Stand-in for Infragistics's MaskMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        Raw, IncludeLiterals
    }
}
