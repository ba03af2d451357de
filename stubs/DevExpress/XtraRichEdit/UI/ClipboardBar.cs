// Stand-in for DevExpress's ClipboardBar (DevExpress is not served): a Bar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class ClipboardBar : DevExpress.XtraBars.Bar
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
