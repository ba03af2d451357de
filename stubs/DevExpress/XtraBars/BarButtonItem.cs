// Stand-in for DevExpress's BarButtonItem (DevExpress is not served): a BarItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraBars.BarItemLinkCollection Links { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public string Hint { get; set; }
        public int Id { get; set; }
        public event DevExpress.XtraBars.ItemClickEventHandler ItemClick;
        public string Name { get; set; }
        public object SuperTip { get; set; }
        public DevExpress.XtraBars.BarItemVisibility Visibility { get; set; }
    }
}
