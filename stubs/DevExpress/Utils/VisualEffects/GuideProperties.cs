// Stand-in for DevExpress's GuideProperties (DevExpress is not served): where a guide shows its flyout; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class GuideProperties
    {
        public GuideFlyoutLocation? FlyoutLocation { get; set; }
    }
}
