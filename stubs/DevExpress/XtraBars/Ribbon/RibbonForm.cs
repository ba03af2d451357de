// Stand-in for DevExpress's RibbonForm (DevExpress is not served): a form with a ribbon; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar StatusBar { get; set; }
    }
}
