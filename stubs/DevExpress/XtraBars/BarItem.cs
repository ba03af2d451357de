// Stand-in for DevExpress's BarItem (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public DevExpress.XtraBars.BarItemLinkCollection Links { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public BarItemVisibility Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; } = new DevExpress.Utils.SuperToolTip();
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
    }
}
