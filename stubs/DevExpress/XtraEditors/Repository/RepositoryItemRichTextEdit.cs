// Stand-in for DevExpress's RepositoryItemRichTextEdit (DevExpress is not served): the settings of a rich-text cell editor; only called members.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; } = true;
        /// <summary>The format the cell's text is stored in.</summary>
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
    }
}
