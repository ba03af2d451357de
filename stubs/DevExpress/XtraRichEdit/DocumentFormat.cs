// Stand-in for DevExpress's DocumentFormat (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined, PlainText, Html, OpenXml, WordML, Dotx, Dotm, Dot, Rtf, Doc
    }
}
