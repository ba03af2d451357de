// Stand-in for Word interop's Documents (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Documents
    {
        int Count { get; }
        Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null);
    }
}
