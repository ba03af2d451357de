// Stand-in for SpiceLogic HTML editor's HtmlContentTypes enumeration (SpiceLogic's HTML editor is not served): only the values the code names.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum HtmlContentTypes
    {
        Auto,
        HTML40Transitional,
        HTML40_Strict,
        HTML5
    }
}
