// Stand-in for Outlook interop's Attachments (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Attachments : System.Collections.IEnumerable
    {
        int Count { get; }
        Attachment this[object Index] { get; }
        Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null);
    }
}
