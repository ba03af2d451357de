// Stand-in for the editing API of SpiceLogic's HTML editor (the editor is not served): replacing a run of the
// editor's text.
using System.Windows.Forms;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class HtmlEditorDocument
    {
        private readonly TextBox body;

        public HtmlEditorDocument(TextBox body)
        {
            this.body = body;
        }

        public void ReplaceText(int start, int length, string text)
        {
            string current = body.Text;
            if (start > current.Length) start = current.Length;
            if (start + length > current.Length) length = current.Length - start;
            body.Text = current.Substring(0, start) + text + current.Substring(start + length);
        }
    }
}
