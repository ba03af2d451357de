// Stand-in for DevExpress's PrintingOptions (DevExpress is not served): how a rich edit control previews printing; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class PrintingOptions
    {
        public DevExpress.XtraRichEdit.PrintPreviewFormKind PrintPreviewFormKind { get; set; }
    }
}
