// Stand-in for Word interop's Pane (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Pane
    {
        View View { get; }
    }
}
