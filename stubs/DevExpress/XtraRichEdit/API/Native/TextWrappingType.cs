// Stand-in for DevExpress's TextWrappingType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum TextWrappingType
    {
        InLineWithText
    }
}
