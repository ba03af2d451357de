// Stand-in for Infragistics's EditAsType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType
{
    UseSpecifiedMask,
    Numeric,
    Number,
    Double,
    String,
    TreatAsNumber,
    NumericString
}
}
