// Stand-in for Outlook interop's Account (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Account
    {
        string DisplayName { get; }
    }
}
