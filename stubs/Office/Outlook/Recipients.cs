// Stand-in for Outlook interop's Recipients (Office interop is not served; Outlook is not installed here): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Recipients
    {
    }
}
