// Stand-in for Word interop's Selection (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Selection
    {
        Cells Cells { get; }
        Find Find { get; }
        Font Font { get; }
        InlineShapes InlineShapes { get; }
        ParagraphFormat ParagraphFormat { get; }
        Range Range { get; }
        Tables Tables { get; }
        int Delete(object Unit = null, object Count = null);
        void InsertBreak(object Type = null);
        int MoveDown(object Unit = null, object Count = null, object Extend = null);
        int MoveRight(object Unit = null, object Count = null, object Extend = null);
        int MoveUp(object Unit = null, object Count = null, object Extend = null);
        void Paste();
        void TypeParagraph();
        void TypeText(string Text);
    }
}
