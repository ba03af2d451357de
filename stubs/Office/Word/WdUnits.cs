// Stand-in for Word interop's WdUnits enumeration (Office interop is not served): only the values the code names.
namespace Microsoft.Office.Interop.Word
{
    public enum WdUnits
    {
        wdCharacter,
        wdCell,
        wdStory
    }
}
