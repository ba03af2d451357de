// Stand-in for DevExpress's DocumentText (DevExpress is not served): a run of the document's text and where it starts.
namespace DevExpress.XtraRichEdit.API.Native
{
// Stand-in for DevExpress's DocumentText (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
    public class DocumentText
    {
        public int Position { get; set; }
        public string Text { get; set; }
    }
}
