// Stand-in for Outlook interop's OlAttachmentType (Office interop is not served): how an attachment is added.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlAttachmentType
    {
        olByValue = 1,
        olByReference = 4,
        olEmbeddeditem = 5,
        olOLE = 6
    }
}
