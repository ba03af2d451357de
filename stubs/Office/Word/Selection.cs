// Stand-in for Word interop's Selection (Office interop is not served): only the called members.
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
    // A COM interface, as in Word's interop: callers may pass its optional object parameters by reference or leave them out.
    [ComImport, Guid("D4867D70-4380-4168-A4F1-DC6D36DFFBA6")]
    public interface Selection
    {
        Cells Cells { get; }
        Find Find { get; }
        Font Font { get; }
        int HomeKey(object Unit = null, object Extend = null);
        InlineShapes InlineShapes { get; }
        ParagraphFormat ParagraphFormat { get; }
        Range Range { get; }
        Tables Tables { get; }
        int Delete([Optional] ref object Unit, [Optional] ref object Count);
        void InsertBreak(object Type = null);
        int MoveDown(object Unit = null, object Count = null, object Extend = null);
        int MoveRight(object Unit = null, object Count = null, object Extend = null);
        int MoveUp(object Unit = null, object Count = null, object Extend = null);
        void Paste();
        void TypeParagraph();
        void TypeText(string Text);
    }
}
