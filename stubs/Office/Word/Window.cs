// Stand-in for Word interop's Window (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Window
    {
        Pane ActivePane { get; }
        string Caption { get; set; }
        View View { get; }
    }
}
