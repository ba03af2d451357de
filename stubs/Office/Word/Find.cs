// Stand-in for Word interop's Find (Office interop is not served): only the called members.
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
    // A COM interface, as in Word's interop: callers may pass Execute's optional object parameters by reference or leave them out.
    [ComImport, Guid("2911AB73-ACBA-414C-90D8-8F7EEBA2FF26")]
    public interface Find
    {
        bool Format { get; set; }
        bool Forward { get; set; }
        bool MatchAllWordForms { get; set; }
        bool MatchCase { get; set; }
        bool MatchSoundsLike { get; set; }
        bool MatchWholeWord { get; set; }
        bool MatchWildcards { get; set; }
        string Text { get; set; }
        WdFindWrap Wrap { get; set; }
        void ClearFormatting();
        bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord, [Optional] ref object MatchWildcards, [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms, [Optional] ref object Forward, [Optional] ref object Wrap, [Optional] ref object Format, [Optional] ref object ReplaceWith, [Optional] ref object Replace, [Optional] ref object MatchKashida, [Optional] ref object MatchDiacritics, [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl);
    }
}
