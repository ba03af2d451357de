// Stand-in for DevExpress's RichEditScrollbarVisibility (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditScrollbarVisibility
    {
        Hidden
    }
}
