// Stand-in for DevExpress's StandaloneBarDockControl (DevExpress is not served): a Panel that holds a toolbar wherever it is placed; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : DevExpress.XtraBars.BarDockControl
    {
        public bool CausesValidation { get; set; }
        public bool AutoSize { get; set; }
    }
}
