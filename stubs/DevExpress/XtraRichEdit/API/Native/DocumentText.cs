// Stand-in for DevExpress's DocumentText (DevExpress is not served): a run of the document's text and where it starts.
// Stand-in for DevExpress's DocumentText (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentText
    {
        public int Position { get; set; }
        public object Position { get; set; }
        public string Text { get; set; }
    }
}
