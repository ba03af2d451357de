// Stand-in for DevExpress's XtraInputBoxArgs (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraInputBoxArgs
    {
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public BaseEdit Editor { get; set; }
        public object DefaultResponse { get; set; }
        public int DefaultButtonIndex { get; set; }
    }
}
