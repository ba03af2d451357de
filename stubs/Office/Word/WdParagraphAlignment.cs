// Stand-in for Word interop's WdParagraphAlignment enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft,
        wdAlignParagraphCenter
    }
}
