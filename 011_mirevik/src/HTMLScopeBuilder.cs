using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using SpiceLogic.WinHTMLEditor.WinForm;

namespace mirevik
{
    /// <summary>
    /// The scope builder (ctlNewScopeBuilder) in a window of its own, for a rich-text box: the builder
    /// starts from the box's HTML and what it inserts goes back into the box when the window closes.
    /// </summary>
    public class HTMLScopeBuilder : XtraForm
    {
        public HTMLScopeBuilder(string html, string scopeType, RichEditControl target)
        {
            var bridge = new WinFormHtmlEditor { BodyHtml = html ?? target?.HtmlText ?? "" };
            string startHtml = bridge.BodyHtml;
            var builder = new ctlNewScopeBuilder(bridge, 0, null, scopeType) { Dock = DockStyle.Fill };
            ClientSize = new Size(Math.Max(builder.Width, 800), Math.Max(builder.Height, 500));
            Controls.Add(builder);
            FormClosed += (s, e) =>
            {
                if (target != null && bridge.BodyHtml != startHtml)
                    target.HtmlText = bridge.BodyHtml;
            };
        }
    }
}
