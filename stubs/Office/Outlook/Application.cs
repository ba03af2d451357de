// Stand-in for Outlook interop's Application (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Application
    {
        NameSpace Session { get; }
        dynamic CreateItem(OlItemType ItemType);
        void Quit();
    }
}
