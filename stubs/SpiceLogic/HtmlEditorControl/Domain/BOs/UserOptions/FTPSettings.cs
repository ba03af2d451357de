// Stand-in for SpiceLogic's FTPSettings (SpiceLogic's HTML editor is not served): where remote resources would be uploaded; only the called members.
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

        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public int Timeout { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
    }
}
