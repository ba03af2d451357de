// Stand-in for Outlook interop's MAPIFolder (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface MAPIFolder
    {
        OlItemType DefaultItemType { get; }
        string EntryID { get; }
        string StoreID { get; }
        Folders Folders { get; }
        Items Items { get; }
        string Name { get; }
        int UnReadItemCount { get; }
    }
}
