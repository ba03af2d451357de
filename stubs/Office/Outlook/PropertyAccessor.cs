// Stand-in for Outlook interop's PropertyAccessor (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface PropertyAccessor
    {
        void SetProperty(string SchemaName, object Value);
    }
}
