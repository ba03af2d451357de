// Stand-in for DevExpress's SuperToolTip (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public DevExpress.Utils.ToolTipItemCollection Items { get; } = new DevExpress.Utils.ToolTipItemCollection();
        public bool FixedTooltipWidth { get; set; }
    }
}
