// Stand-in for DevExpress's RichEditControl (DevExpress is not served): a RichTextBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditViewType ActiveViewType { get; set; }
        public event System.EventHandler ContentChanged;
        /// <summary>
        /// HtmlText only stores its string in this stub and is never tied to the shown text, unlike
        /// DevExpress, where setting it loads the HTML as content and getting it exports the
        /// content as HTML.
        /// </summary>
        public string HtmlText { get; set; }
        public object LayoutUnit { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraSpellChecker.SpellChecker SpellChecker { get; set; }
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; set; } = new DevExpress.XtraRichEdit.API.Native.Document();
        public DevExpress.XtraRichEdit.RichEditControlOptions Options { get; set; } = new DevExpress.XtraRichEdit.RichEditControlOptions();
        string html, htmlShownAs;
        public event EventHandler RtfTextChanged { add => TextChanged += value; remove => TextChanged -= value; }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraRichEdit.RichEditViewRepository Views { get; } = new DevExpress.XtraRichEdit.RichEditViewRepository();
        /// <summary>Shows a file: RTF as such, text as text, else a Word (Office Open XML) document's text.</summary>
        public void LoadDocument(string fileName)
        {
            switch (System.IO.Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".rtf": Rtf = System.IO.File.ReadAllText(fileName); break;
                case ".txt": Text = System.IO.File.ReadAllText(fileName); break;
                default: var document = new DevExpress.XtraRichEdit.API.Native.Document(); WordDocumentFile.Read(System.IO.File.ReadAllBytes(fileName), document); Text = document.Text; break;
            }
        }
    }
}
