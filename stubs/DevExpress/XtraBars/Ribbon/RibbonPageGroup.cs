// Stand-in for DevExpress's RibbonPageGroup (DevExpress is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        public DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment Alignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Visible defaults to false here, unlike DevExpress, where it is true.
        /// </summary>
        public bool Visible { get; set; }
        public bool AllowTextClipping { get; set; }
        public DevExpress.Utils.DefaultBoolean CaptionButtonVisible { get; set; }
    }
}
