// Stand-in for Outlook interop's OlMailRecipientType enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlMailRecipientType
    {
        olOriginator,
        olTo,
        olCC,
        olBCC
    }
}
