// Stand-in for Outlook interop's SyncObject (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface SyncObject
    {
        void Start();
    }
}
