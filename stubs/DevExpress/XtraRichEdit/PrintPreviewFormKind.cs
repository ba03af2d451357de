// Stand-in for DevExpress's PrintPreviewFormKind (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraRichEdit
{
    public enum PrintPreviewFormKind
    {
        Integrated,
        Bars
    }
}
