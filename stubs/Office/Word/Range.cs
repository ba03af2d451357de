// Stand-in for Word interop's Range (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Range
    {
        Font Font { get; }
        int Start { get; set; }
        string Text { get; set; }
        void SetRange(int Start, int End);
    }
}
