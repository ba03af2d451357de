// Stand-in for Outlook interop's Attachment (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Attachment
    {
        string DisplayName { get; set; }
        string FileName { get; }
        void SaveAsFile(string Path);
        PropertyAccessor PropertyAccessor { get; }
    }
}
