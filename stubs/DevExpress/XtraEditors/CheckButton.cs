// Stand-in for DevExpress's CheckButton (DevExpress is not served): a SimpleButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckButton : SimpleButton
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        public object StyleController { get; set; }
    }
}
