// Stand-in for Outlook interop's OlSaveAsType enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlSaveAsType
    {
        olMSG
    }
}
