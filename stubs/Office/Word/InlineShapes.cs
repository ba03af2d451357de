// Stand-in for Word interop's InlineShapes (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface InlineShapes
    {
        object AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Range = null);
    }
}
