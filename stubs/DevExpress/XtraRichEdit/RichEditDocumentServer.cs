// Stand-in for DevExpress's RichEditDocumentServer (DevExpress is not served): a document without a window; text or HTML in (HTML reduced to its text).
using System;
using System.Net;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : IDisposable
    {
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; } = new DevExpress.XtraRichEdit.API.Native.Document();
        public string Text { get => Document.Text; set => Document.Text = value ?? ""; }
        public string HtmlText
        {
            get => WebUtility.HtmlEncode(Document.Text).Replace("\n", "<br>");
            set
            {
                string s = Regex.Replace(value ?? "", @"<(head|style|script)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"<(br|/p|/div)[^>]*>", "\n", RegexOptions.IgnoreCase);
                Document.Text = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", "")).Trim();
            }
        }
        public void Dispose() { }
    }
}
