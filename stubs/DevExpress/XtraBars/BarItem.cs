// Stand-in for DevExpress's BarItem (DevExpress is not served): a command of a bar: its caption and visibility.
using System.ComponentModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public DevExpress.XtraBars.BarItemLinkCollection Links { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; } = new DevExpress.Utils.SuperToolTip();
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        public BarShortcut ItemShortcut { get; set; }
    }
}
