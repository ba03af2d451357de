// Stand-in for Word interop's Cells (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Cells
    {
        Cell this[int Index] { get; }
    }
}
