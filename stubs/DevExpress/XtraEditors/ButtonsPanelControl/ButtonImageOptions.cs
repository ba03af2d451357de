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
        // A button panel's image places itself before or after the text (its own ImageLocation), not as other images do.
        public new DevExpress.XtraEditors.ButtonPanel.ImageLocation Location { get; set; }
    }
}
