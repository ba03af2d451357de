// Stand-in for DevExpress's BarManagerProperties (DevExpress is not served): bar settings of a controller; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }
}
