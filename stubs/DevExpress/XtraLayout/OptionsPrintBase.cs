// Stand-in for DevExpress's OptionsPrintBase (DevExpress is not served): how a layout prints; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class OptionsPrintBase
    {
        public int TextToControlDistance { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItem { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
