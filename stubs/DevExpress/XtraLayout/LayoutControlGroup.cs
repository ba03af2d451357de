// Stand-in for DevExpress's LayoutControlGroup (DevExpress is not served): a group of layout items.
using System.Collections.Generic;
using DevExpress.Utils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.ImageOptions CaptionImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public string CustomizationFormText { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutType DefaultLayoutType { get; set; }
        public bool Enabled { get; set; }
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; set; } = new DevExpress.Utils.AppearanceObject();
        public IEnumerable<LayoutControlItem> AllItems() => Items.SelectMany(i => i is LayoutControlGroup g ? g.AllItems() : i is LayoutControlItem c ? new[] { c } : Enumerable.Empty<LayoutControlItem>());
        public bool IsHidden { get; set; }
        public OptionsItemText OptionsItemText { get; set; }
    }
}
