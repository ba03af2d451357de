// Stand-in for DevExpress's DocumentText (DevExpress is not served): a run of the document's text and where it starts.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentText
    {
        public int Position { get; set; }
        public string Text { get; set; }
    }
}
