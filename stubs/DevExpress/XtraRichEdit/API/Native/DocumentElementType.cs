// Stand-in for DevExpress's DocumentElementType (DevExpress is not served): the kinds of element an iterator visits; only the ones named.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum DocumentElementType
    {
        Text,
        Image,
    }
}
