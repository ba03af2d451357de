// Stand-in for DevExpress's FlyoutPanelBeakOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelBeakOptions
    {
        public DevExpress.Utils.BeakPanelBeakLocation BeakLocation { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public System.Drawing.Color BackColor { get; set; }
    }
}
