// Stand-in for DevExpress's LayoutControlGroup (DevExpress is not served): a group of layout items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public DevExpress.Utils.ImageOptions CaptionImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public List<DevExpress.XtraEditors.ButtonPanel.IBaseButton> CustomHeaderButtons { get; } = new List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public IEnumerable<LayoutControlItem> AllItems() => Items.SelectMany(i => i is LayoutControlGroup g ? g.AllItems() : i is LayoutControlItem c ? new[] { c } : Enumerable.Empty<LayoutControlItem>());
    }
}
