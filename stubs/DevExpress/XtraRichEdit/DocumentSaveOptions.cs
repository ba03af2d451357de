// Stand-in for DevExpress's DocumentSaveOptions (DevExpress is not served): the format a rich edit control saves its document in; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace DevExpress.XtraRichEdit
{
    public class DocumentSaveOptions
    {
        public DevExpress.XtraRichEdit.DocumentFormat CurrentFormat { get; set; }
        public DevExpress.XtraRichEdit.DocumentFormat DefaultFormat { get; set; }
    }
}
