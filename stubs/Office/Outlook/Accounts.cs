// Stand-in for Outlook interop's Accounts (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Accounts : System.Collections.IEnumerable
    {
        int Count { get; }
        Account this[object Index] { get; }
    }
}
