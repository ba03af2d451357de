// Stand-in for Infragistics's IUIElementDrawFilter (Infragistics is not served): a filter a control asks before drawing each element; only the type the code names.
namespace Infragistics.Win
{
    public interface IUIElementDrawFilter
    {
    }
}
