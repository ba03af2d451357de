// Stand-in for DevExpress's DocumentProperties (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties
    {
        public DevExpress.Utils.DefaultBoolean AllowClose { get; set; }
        public bool AllowFloat { get; set; } = true;
    }
}
