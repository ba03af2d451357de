// Stand-in for DevExpress's LayoutControlItemOptionsPrint (DevExpress is not served): how a layout item prints; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItemOptionsPrint
    {
        public DevExpress.Utils.AppearanceObject AppearanceItem { get; set; } = new DevExpress.Utils.AppearanceObject();
    }
}
