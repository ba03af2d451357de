// Stand-in for DevExpress's RichEditClipboardMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditClipboardMode
    {
        Enabled,
        Disabled,
    }
}
