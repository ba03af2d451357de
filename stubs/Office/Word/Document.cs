// Stand-in for Word interop's Document (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Document
    {
        MailMerge MailMerge { get; }
        Tables Tables { get; }
    }
}
