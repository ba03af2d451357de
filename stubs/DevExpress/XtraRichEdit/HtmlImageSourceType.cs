// Stand-in for DevExpress's HtmlImageSourceType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum HtmlImageSourceType
    {
        Default,
        DataUri,
    }
}
