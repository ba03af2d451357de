// Stand-in for SpiceLogic HTML editor's DictionaryFileInfo (SpiceLogic's HTML editor is not served): only the called members.
namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    public class DictionaryFileInfo
    {
    }
}
