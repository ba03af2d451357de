// Stand-in for Word interop's Tables (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Tables : System.Collections.IEnumerable
    {
        Table Add(Range Range, int NumRows, int NumColumns, object DefaultTableBehavior = null, object AutoFitBehavior = null);
    }
}
