// Stand-in for ShellBrowser's LoadPreviewEventArgs (ShellBrowser is not served): the path being previewed and the preview handler chosen for it.
using System;

namespace Jam.Shell
{
    public class LoadPreviewEventArgs : EventArgs
    {
        public LoadPreviewEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; }
        public Guid? PreviewHandlerGuid { get; set; }
        public string FileName => Path;
        /// <summary>Set by a handler to preview the file as plain text.</summary>
        public bool UseTextPreview { get; set; }
    }
}
