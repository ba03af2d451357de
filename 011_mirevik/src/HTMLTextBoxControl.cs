using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace mirevik
{
    /// <summary>
    /// Hosts one of the quote's HTML texts (alternate scope, header, footer) in its rich-text box,
    /// filling the panel it is placed on; the screen reads the text back from the box when it saves.
    /// </summary>
    public class HTMLTextBoxControl : UserControl
    {
        /// <param name="box">The rich-text box that holds the text.</param>
        /// <param name="quote">The quote the text belongs to (null for a template).</param>
        /// <param name="scopeType">Which of the quote's texts this is, e.g. "QuoteHeader".</param>
        /// <param name="html">The text to start with; without it the box keeps what it holds.</param>
        public HTMLTextBoxControl(RichEditControl box, jalvoTec.BusinessObjects.EMQuote quote, string scopeType, string html = null)
        {
            richEdit = box;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            if (html != null)
                box.HtmlText = html;
            box.FontChanged += (sender, e) => FontNameOrSizeChanged?.Invoke(this, new FontNameOrSizeChangedEventArgs(box.Font.Name, box.Font.Size));
        }

        /// <summary>
        /// Hosts an existing rich-text box under a caption, taking the place of the control it was
        /// built for (none when it is built fresh).
        /// </summary>
        public HTMLTextBoxControl(RichEditControl existingRichEdit, Control originalControl, string inHeader, string inHTMLText)
            : this(existingRichEdit, (jalvoTec.BusinessObjects.EMQuote)null, inHeader, inHTMLText)
        {
            Text = inHeader;
            if (originalControl?.Parent == null) return;
            Control parent = originalControl.Parent;
            Bounds = originalControl.Bounds;
            Dock = originalControl.Dock;
            Anchor = originalControl.Anchor;
            parent.Controls.Remove(originalControl);
            parent.Controls.Add(this);
        }

        private readonly RichEditControl richEdit;

        /// <summary>Raised when the box's font name or size changes.</summary>
        public event System.EventHandler<FontNameOrSizeChangedEventArgs> FontNameOrSizeChanged;

        /// <summary>The box shows no formatting ribbon here, so there is none to minimize.</summary>
        public void MinimizeRibbon() { }

        /// <summary>Starts the box in the given font; a missing name or size keeps the box's own.</summary>
        public void SetDefaultFormatting(string fontName, float? fontSize)
        {
            if (string.IsNullOrEmpty(fontName) && fontSize == null) return;
            richEdit.Font = new System.Drawing.Font(string.IsNullOrEmpty(fontName) ? richEdit.Font.FontFamily.Name : fontName, fontSize ?? richEdit.Font.Size);
        }
    }

    /// <summary>The font a rich-text box changed to.</summary>
    public class FontNameOrSizeChangedEventArgs : System.EventArgs
    {
        public FontNameOrSizeChangedEventArgs(string fontName, float fontSize) { FontName = fontName; FontSize = fontSize; }
        public string FontName { get; }
        public float FontSize { get; }
    }
}
