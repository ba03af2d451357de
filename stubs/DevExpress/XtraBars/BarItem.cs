// Stand-in for DevExpress's BarItem (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public DevExpress.XtraBars.BarItemLinkCollection Links { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public object Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
    }
}
