// Stand-in for DevExpress's RibbonPage (DevExpress is not served): only called members.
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
    public class RibbonPage
    {
        public DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection Groups { get; } = new DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Visible defaults to false here, unlike DevExpress, where it is true.
        /// </summary>
        public bool Visible { get; set; }
        public int MergeOrder { get; set; }
    }
}
