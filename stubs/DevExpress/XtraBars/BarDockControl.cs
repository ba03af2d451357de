// Stand-in for DevExpress's BarDockControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public object Manager { get; set; }
    }
}
