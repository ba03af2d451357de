// Stand-in for Word interop's MailMergeDataSource (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMergeDataSource
    {
        int FirstRecord { get; set; }
        int LastRecord { get; set; }
    }
}
