// Stand-in for Word interop's Font (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
    public interface Font
    {
        int Bold { get; set; }
        string Name { get; set; }
        float Size { get; set; }
    }
}
