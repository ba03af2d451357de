// Stand-in for Infragistics's UltraCalcFunction (Infragistics is not served): a formula function; no member is called yet.
namespace Infragistics.Win.CalcEngine
{
    public class UltraCalcFunction
    {
    }
}
