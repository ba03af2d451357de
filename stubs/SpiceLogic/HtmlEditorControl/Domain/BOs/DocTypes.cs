// Stand-in for SpiceLogic HTML editor's DocTypes enumeration (SpiceLogic's HTML editor is not served): only the values the code names.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum DocTypes
    {
        HTML4Transitional,
        XHTML11Transitional,
        DocumentTypeDeclaration_HTML_4_01_Transitional
    }
}
