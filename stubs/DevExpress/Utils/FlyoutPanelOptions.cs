// Stand-in for DevExpress's FlyoutPanelOptions (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public DevExpress.Utils.Win.PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public Point Location { get; set; }
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
        public DevExpress.Utils.Win.PopupToolWindowAnimation AnimationType { get; set; }
    }
}
