// Stand-in for DevExpress's GroupCaptionInfo (DevExpress is not served): what a group caption shows and how; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupCaptionInfo
    {
        public string Caption { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
