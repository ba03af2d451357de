// Stand-in for DevExpress's Field (DevExpress is not served): a field of a document: its code (MERGEFIELD Name,
// DOCVARIABLE Name, ...) at an offset of the text; its result is worked out when the document is merged.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Field
    {
        public Field(int position, string code) { Position = position; Code = code ?? ""; }
        public int Position { get; internal set; }
        public string Code { get; }
        /// <summary>The field's kind (MERGEFIELD, DOCVARIABLE, ...) and its first argument.</summary>
        internal string Kind => Code.Trim().Split(' ')[0].ToUpperInvariant();
        internal string Argument { get { var parts = Code.Trim().Split(new[] { ' ' }, 2, System.StringSplitOptions.RemoveEmptyEntries); return parts.Length > 1 ? parts[1].Trim().Trim('"').Split(' ')[0] : ""; } }
    }
}
