// Stand-in for DevExpress's XtraInputBoxArgs (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraInputBoxArgs : XtraBaseArgs
    {
        public object DefaultResponse { get; set; }
        public string Prompt { get; set; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; set; } = new DevExpress.XtraEditors.BaseEdit();
    }
}
