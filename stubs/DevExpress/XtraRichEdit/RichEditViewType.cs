// Stand-in for DevExpress's RichEditViewType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType
    {
        PrintLayout, Simple
    }
}
