// Stand-in for Word interop's Table (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Table
    {
        Cell Cell(int Row, int Column);
    }
}
