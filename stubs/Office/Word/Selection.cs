// Stand-in for Word interop's Selection (Office interop is not served; Word is not installed here): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Selection
    {
    }
}
