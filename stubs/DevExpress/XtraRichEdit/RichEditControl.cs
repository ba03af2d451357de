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
        public string HtmlText { get; set; }
        public object LayoutUnit { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraSpellChecker.SpellChecker SpellChecker { get; set; }
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; set; } = new DevExpress.XtraRichEdit.API.Native.Document();
        public DevExpress.XtraRichEdit.RichEditControlOptions Options { get; set; } = new DevExpress.XtraRichEdit.RichEditControlOptions();
        string html, htmlShownAs;
    }
}
