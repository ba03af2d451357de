// Stand-in for DevExpress's OptionsItemText (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public DevExpress.XtraLayout.TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }
}
