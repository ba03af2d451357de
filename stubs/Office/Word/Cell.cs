// Stand-in for Word interop's Cell (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Cell
    {
        Range Range { get; }
        void Select();
    }
}
