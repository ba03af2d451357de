// Stand-in for Word interop's Documents (Office interop is not served): only the called members.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    // A COM interface, as in Word's interop: callers may pass its optional object parameters by reference or leave them out.
    [ComImport, Guid("358EF9DA-52C5-44D2-9BBD-614F4977CA61")]
    public interface Documents
    {
        int Count { get; }
        Document Add([Optional] ref object Template, [Optional] ref object NewTemplate, [Optional] ref object DocumentType, [Optional] ref object Visible);
    }
}
