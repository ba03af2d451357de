// Stand-in for Word interop's WdMailMergeMailFormat enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Word
{
    public enum WdMailMergeMailFormat
    {
        wdMailFormatPlainText,
        wdMailFormatHTML
    }
}
