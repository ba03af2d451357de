// Stand-in for DevExpress's SimpleButton (DevExpress is not served): a Button; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }
}
