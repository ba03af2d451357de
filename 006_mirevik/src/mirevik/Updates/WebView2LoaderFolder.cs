using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// Where WebView2's loader (WebView2Loader.dll) sits for this process's architecture: the WebView2
    /// package ships one copy per architecture, each in a folder of its own beside the program.
    /// </summary>
    public static class WebView2LoaderFolder
    {
        public const string LoaderDll = "WebView2Loader.dll";

        /// <returns>that folder, or null when none holds the loader (WebView2 then looks beside the program)</returns>
        public static string For(string baseDirectory, bool is64BitProcess)
        {
            var arch = is64BitProcess ? "x64" : "x86";
            foreach (var folder in new[] { Path.Combine(baseDirectory, arch), Path.Combine(baseDirectory, "runtimes", "win-" + arch, "native") })
                if (File.Exists(Path.Combine(folder, LoaderDll))) return folder;
            return null;
        }
    }
}
