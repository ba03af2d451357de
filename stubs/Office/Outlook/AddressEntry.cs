// Stand-in for Outlook interop's AddressEntry (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface AddressEntry
    {
        string Address { get; }
    }
}
