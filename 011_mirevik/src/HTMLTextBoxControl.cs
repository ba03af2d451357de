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
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            if (html != null)
                box.HtmlText = html;
        }
    }
}
