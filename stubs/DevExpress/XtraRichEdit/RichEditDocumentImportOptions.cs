// Stand-in for DevExpress's RichEditDocumentImportOptions (DevExpress is not served): how a rich edit control reads documents; only called members.
namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentImportOptions
    {
        /// <summary>The format a document is read in when its own format cannot be told.</summary>
        public DocumentFormat FallbackFormat { get; set; }
    }
}
