// Stand-in for Word interop's ParagraphFormat (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }
}
