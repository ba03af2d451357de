// Stand-in for DevExpress's VerticalRulerOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class VerticalRulerOptions
    {
        public DevExpress.XtraRichEdit.RichEditRulerVisibility Visibility { get; set; }
    }
}
