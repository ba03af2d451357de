// Stand-in for Word interop's WdFindWrap enumeration (Office interop is not served); values as in the program's own copy.
namespace Microsoft.Office.Interop.Word
{
    public enum WdFindWrap
    {
        wdFindStop = 0,
        wdFindContinue = 1,
        wdFindAsk = 2
    }
}
