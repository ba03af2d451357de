// Stand-in for the content API of SpiceLogic's HTML editor (the editor is not served): reading the body as plain
// text and inserting text or HTML at the caret of the editor's text box.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class HtmlEditorContent
    {
        private readonly TextBox body;

        public HtmlEditorContent(TextBox body)
        {
            this.body = body;
        }

        /// <summary>The body without tags: line breaks for br and block ends, entities decoded.</summary>
        public string GetFormattedPlainText()
        {
            string text = Regex.Replace(body.Text, @"<br\s*/?>|</p>|</div>|</li>|</tr>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Trim();
        }

        public void InsertText(string text)
        {
            body.SelectedText = WebUtility.HtmlEncode(text ?? "");
        }

        public void InsertHtml(string html, bool selectAfterInsert)
        {
            int start = body.SelectionStart;
            body.SelectedText = html ?? "";
            if (selectAfterInsert) body.Select(start, (html ?? "").Length);
        }

        public void ClearContent()
        {
            body.Clear();
        }
    }
}
