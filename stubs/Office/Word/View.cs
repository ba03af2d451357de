// Stand-in for Word interop's View (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface View
    {
        WdSpecialPane SplitSpecial { get; set; }
        WdViewType Type { get; set; }
    }
}
