// Stand-in for Infragistics's IFormulaProvider (Infragistics is not served): what supplies formulas to the builder; no member is called yet.
namespace Infragistics.Win.CalcEngine
{
    public interface IFormulaProvider
    {
    }
}
