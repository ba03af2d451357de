// Stand-in for Word interop's Find (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Word
{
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
        bool Execute(object FindText = null, object MatchCase = null, object MatchWholeWord = null, object MatchWildcards = null, object MatchSoundsLike = null, object MatchAllWordForms = null, object Forward = null, object Wrap = null, object Format = null, object ReplaceWith = null, object Replace = null, object MatchKashida = null, object MatchDiacritics = null, object MatchAlefHamza = null, object MatchControl = null);
    }
}
