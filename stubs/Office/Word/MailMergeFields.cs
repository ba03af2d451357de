// Stand-in for Word interop's MailMergeFields (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMergeFields
    {
        object Add(Range Range, string Name);
    }
}
