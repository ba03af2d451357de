// Stand-in for SpiceLogic HTML editor's ScrollBarVisibility enumeration (SpiceLogic's HTML editor is not served): only the values the code names.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum ScrollBarVisibility
    {
        Hidden,
        Both,
        BothScrollBarsWhenNeeded
    }
}
