// Stand-in for DevExpress's RibbonControl (DevExpress is not served): the command ribbon: a panel that shows each item of its pages as a button.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : FlowLayoutPanel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public RibbonControl() { Dock = DockStyle.Top; AutoSize = true; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public DevExpress.Utils.ImageOptions EmptyAreaImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public CommandLayout CommandLayout { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var page in Pages)
                foreach (var group in page.Groups)
                    foreach (var link in group.ItemLinks)
                    {
                        var item = link.Item;
                        if (item is BarEditItem || item.Visibility == BarItemVisibility.Never) continue;
                        var b = new Button { Text = item.Caption, AutoSize = true, Enabled = item.Enabled };
                        b.Click += (s, e) => item.PerformClick();
                        Controls.Add(b);
                    }
        }
    }
}
