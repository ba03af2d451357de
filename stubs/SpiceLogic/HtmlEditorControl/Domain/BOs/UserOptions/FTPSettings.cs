// Stand-in for SpiceLogic's FTPSettings (SpiceLogic's HTML editor is not served): only the called members.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class FTPSettings
    {
        public enum ConnectionModes
        {
            Default,
            Auto,
            Active,
            Passive,
            Ftp
        }
    }
}
