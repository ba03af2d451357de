// Stand-in for DevExpress's FlyoutPanelButtonOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelButtonOptions
    {
        public int ButtonPanelHeight { get; set; }
        public DevExpress.Utils.FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public bool ShowButtonPanel { get; set; }
    }
}
