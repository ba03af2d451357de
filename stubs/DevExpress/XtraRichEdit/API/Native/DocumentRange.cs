// Stand-in for DevExpress's DocumentRange (DevExpress is not served): a start and length in the document's text.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
        public DocumentRange(int start, int length) { Start = start; Length = length; }
        public int Start { get; }
        public int Length { get; }
    }
}
