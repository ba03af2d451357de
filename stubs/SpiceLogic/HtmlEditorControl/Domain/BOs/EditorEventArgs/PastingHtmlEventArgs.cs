// Stand-in for SpiceLogic HTML editor's PastingHtmlEventArgs (SpiceLogic's HTML editor is not served): only the called members.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs
{
    public class PastingHtmlEventArgs : System.EventArgs
    {
    }
}
