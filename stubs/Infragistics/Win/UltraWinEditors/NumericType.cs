// Stand-in for Infragistics's NumericType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType
    {
        Integer, Decimal, Double
    }
}
