// Stand-in for DevExpress's AutoCorrectOptions (DevExpress is not served): a rich edit control's auto-correct settings; only called members.
namespace DevExpress.XtraRichEdit
{
    public class AutoCorrectOptions
    {
        public bool UseSpellCheckerSuggestions { get; set; }
    }
}
