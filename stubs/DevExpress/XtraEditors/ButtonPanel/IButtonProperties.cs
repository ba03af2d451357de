// Stand-in for DevExpress's IButtonProperties (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class IButtonProperties
    {
        public object Tag { get; set; }
        public bool Enabled { get; set; }
        public object SuperTip { get; set; }
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }
}
