// Stand-in for Outlook interop's NameSpace (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface NameSpace : _NameSpace
    {
    }
}
