// Stand-in for Outlook interop's NameSpace (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface NameSpace : _NameSpace
    {
        Accounts Accounts { get; }
        Application Application { get; }
        Folders Folders { get; }
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore = null);
        object GetItemFromID(string EntryIDItem, object EntryIDStore = null);
        SyncObjects SyncObjects { get; }
    }
}
