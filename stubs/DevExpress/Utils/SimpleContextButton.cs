// Stand-in for DevExpress's SimpleContextButton (DevExpress is not served): a ContextButton; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SimpleContextButton : DevExpress.Utils.ContextButton
    {

        public DevExpress.Utils.AppearanceObject AppearanceNormal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHover { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
