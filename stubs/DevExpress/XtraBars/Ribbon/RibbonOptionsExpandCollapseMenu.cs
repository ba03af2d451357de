// Stand-in for DevExpress's RibbonOptionsExpandCollapseMenu (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonOptionsExpandCollapseMenu
    {
        public DevExpress.Utils.DefaultBoolean ShowQuickAccessToolbarItem { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableExpandCollapseMenu { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowRibbonGroup { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowRibbonLayoutGroup { get; set; }
    }
}
