// Stand-in for the options of SpiceLogic's HTML editor (the editor is not served): only the called members.
using System.Drawing;

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class EditorOptions
    {
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public HtmlContentTypes DefaultHtmlType { get; set; }
        public DocTypes DOCTYPEOverrideOptions { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; } = new FTPSettings();
    }
}
