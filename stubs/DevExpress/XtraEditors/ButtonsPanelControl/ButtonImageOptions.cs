// Stand-in for DevExpress's ButtonImageOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions  : DevExpress.Utils.ImageOptions
    {
        // A panel button's image location is the button panel's own enumeration (the base's is the editors').
        public new DevExpress.XtraEditors.ButtonPanel.ImageLocation Location { get; set; }
    }
}
