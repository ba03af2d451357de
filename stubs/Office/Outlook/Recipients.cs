// Stand-in for Outlook interop's Recipients (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Recipients : System.Collections.IEnumerable
    {
        int Count { get; }
        Recipient this[object Index] { get; }
        Recipient Add(string Name);
    }
}
