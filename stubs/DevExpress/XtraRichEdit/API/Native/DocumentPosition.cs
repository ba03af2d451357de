// Stand-in for DevExpress's DocumentPosition (DevExpress is not served): an offset in a document's text; only called members.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        private readonly int offset;
        public DocumentPosition(int offset) { this.offset = offset; }
        public int ToInt() => offset;
        public static implicit operator int(DocumentPosition position) => position?.offset ?? 0;
        public override string ToString() => offset.ToString();
    }
}
