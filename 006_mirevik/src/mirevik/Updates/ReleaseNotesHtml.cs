using System.Drawing;
using System.Text;

namespace mirevik.Updates
{
    /// <summary>
    /// The release notes as the page the window shows: the notes' HTML in a document styled for the
    /// light or dark skin.
    /// </summary>
    public static class ReleaseNotesHtml
    {
        /// <summary>WebView2's NavigateToString takes at most 2 MB.</summary>
        private const int NavigateToStringLimit = 2 * 1024 * 1024;

        public static Color BackgroundColor(bool dark) => dark ? Color.FromArgb(37, 37, 38) : Color.White;

        public static string Wrap(string html, bool dark)
        {
            var back = BackgroundColor(dark);
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><style>"
                + "body{margin:16px 24px;font:14px 'Segoe UI',sans-serif;"
                + "background:#" + (back.ToArgb() & 0xFFFFFF).ToString("x6") + ";color:" + (dark ? "#e8e8e8" : "#1e1e1e") + "}"
                + "a{color:" + (dark ? "#4fb3ff" : "#0086ca") + "}img{max-width:100%;height:auto}"
                + "table{border-collapse:collapse}td,th{border:1px solid #888;padding:4px 8px}"
                + "</style></head><body>" + html + "</body></html>";
        }

        public static bool FitsNavigateToString(string page) => Encoding.UTF8.GetByteCount(page) <= NavigateToStringLimit;
    }
}
