// Stand-in for Outlook interop's SyncObjects (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface SyncObjects
    {
        SyncObject this[object Index] { get; }
    }
}
