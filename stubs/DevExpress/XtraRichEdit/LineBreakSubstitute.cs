// Stand-in for DevExpress's LineBreakSubstitute (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum LineBreakSubstitute
    {
        Paragraph
    }
}
