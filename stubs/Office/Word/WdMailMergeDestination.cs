// Stand-in for Word interop's WdMailMergeDestination enumeration (Office interop is not served); values as in the program's own copy.
namespace Microsoft.Office.Interop.Word
{
    public enum WdMailMergeDestination
    {
        wdSendToNewDocument = 0,
        wdSendToPrinter = 1,
        wdSendToEmail = 2,
        wdSendToFax = 3
    }
}
