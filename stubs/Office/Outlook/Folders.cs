// Stand-in for Outlook interop's Folders (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Folders : System.Collections.IEnumerable
    {
        int Count { get; }
        MAPIFolder this[object Index] { get; }
    }
}
