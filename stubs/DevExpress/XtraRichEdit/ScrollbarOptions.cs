// Stand-in for DevExpress's ScrollbarOptions (DevExpress is not served): when a rich edit shows a scroll bar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class ScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }
}
