// Stand-in for DevExpress's TableTableBar (DevExpress is not served): a Bar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.UI
{
    public class TableTableBar : DevExpress.XtraBars.Bar
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
