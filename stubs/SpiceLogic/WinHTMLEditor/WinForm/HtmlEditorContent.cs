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

        /// <summary>The body's text without tags, or null when the body is empty.</summary>
        public string GetBodyText()
        {
            string text = GetFormattedPlainText();
            return text.Length == 0 ? null : text;
        }

        public bool ElementExists(string id)
        {
            return Regex.IsMatch(body.Text, "<[^>]*\\bid\\s*=\\s*[\"']?" + Regex.Escape(id) + "[\"'\\s>]", RegexOptions.IgnoreCase);
        }

        /// <summary>Removes the element with this id, from its start tag to the matching end tag.</summary>
        public void RemoveHtmlElementByID(string id)
        {
            var start = Regex.Match(body.Text, "<(\\w+)[^>]*\\bid\\s*=\\s*[\"']?" + Regex.Escape(id) + "[\"'\\s>][^>]*>", RegexOptions.IgnoreCase);
            if (!start.Success) return;
            string tag = start.Groups[1].Value;
            int depth = 1, pos = start.Index + start.Length;
            var tags = new Regex("<(/?)" + tag + "\\b[^>]*>", RegexOptions.IgnoreCase);
            for (var m = tags.Match(body.Text, pos); m.Success; m = m.NextMatch())
            {
                depth += m.Groups[1].Value == "/" ? -1 : 1;
                if (depth == 0) { body.Text = body.Text.Remove(start.Index, m.Index + m.Length - start.Index); return; }
            }
            body.Text = body.Text.Remove(start.Index, start.Length);
        }

        public void ClearContent()
        {
            body.Clear();
        }
    }
}
