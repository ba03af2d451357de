// Stand-in for Outlook interop's Recipient (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Recipient
    {
        string Address { get; }
        string Name { get; }
        int Type { get; set; }
    }
}
