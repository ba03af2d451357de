// Stand-in for Word interop's WdViewType enumeration (Office interop is not served); values as in the program's own copy.
namespace Microsoft.Office.Interop.Word
{
    public enum WdViewType
    {
        wdNormalView = 1,
        wdOutlineView = 2,
        wdPrintView = 3,
        wdPrintPreview = 4,
        wdMasterView = 5,
        wdWebView = 6,
        wdReadingView = 7,
        wdConflictView = 8
    }
}
