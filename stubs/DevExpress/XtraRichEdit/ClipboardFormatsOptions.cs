// Stand-in for DevExpress's ClipboardFormatsOptions (DevExpress is not served): the formats a rich edit control accepts from the clipboard; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class ClipboardFormatsOptions
    {
        public bool AllowHtml { get; set; } = true;
        public DevExpress.XtraRichEdit.RichEditClipboardMode Html { get; set; }
        public DevExpress.XtraRichEdit.HtmlImageSourceType HtmlImageSourceType { get; set; }
    }
}
