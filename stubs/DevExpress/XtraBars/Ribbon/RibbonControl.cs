// Stand-in for DevExpress's RibbonControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : FlowLayoutPanel, ISupportInitialize
    {
        public DevExpress.XtraBars.BarItems Items { get; } = new DevExpress.XtraBars.BarItems();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public DevExpress.XtraBars.Ribbon.RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; set; } = new DevExpress.XtraBars.Ribbon.RibbonEmptyAreaImageOptions();
        public DevExpress.XtraBars.BarButtonItem ExpandCollapseItem { get; set; } = new DevExpress.XtraBars.BarButtonItem();
        public DevExpress.XtraBars.Ribbon.RibbonPageCollection Pages { get; } = new DevExpress.XtraBars.Ribbon.RibbonPageCollection();
        public DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar Toolbar { get; set; } = new DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar();
        public bool AllowMdiChildButtons { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public DevExpress.XtraBars.Ribbon.CommandLayout CommandLayout { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// Setting SelectedPage raises neither SelectedPageChanging nor SelectedPageChanged here,
        /// unlike DevExpress.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage SelectedPage { get; set; }
        public event EventHandler SelectedPageChanged;
        public event DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler SelectedPageChanging;
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowMoreCommandsButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DevExpress.XtraBars.Ribbon.ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public event DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler CommandLayoutChanged;
        public event DevExpress.XtraBars.ItemClickEventHandler ItemClick;
        public DevExpress.XtraBars.BarManager Manager { get; set; } = new DevExpress.XtraBars.BarManager();
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonOptionsExpandCollapseMenu OptionsExpandCollapseMenu { get; set; } = new DevExpress.XtraBars.Ribbon.RibbonOptionsExpandCollapseMenu();
        public DevExpress.XtraBars.Ribbon.RibbonOptionsPageCategories OptionsPageCategories { get; set; } = new DevExpress.XtraBars.Ribbon.RibbonOptionsPageCategories();
        public DevExpress.XtraBars.BarItemLinkCollection PageHeaderItemLinks { get; set; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public RibbonControl() { Dock = DockStyle.Top; AutoSize = true; }
        /// <summary>
        /// Every page's group items become one flat row of buttons, built once, with no page tabs;
        /// page and group Visible and SelectedPage are ignored. DevExpress paints pages as tabs and
        /// shows only the selected page, and raises ItemClick on a click, which this stub never
        /// does.
        /// </summary>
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
        public DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public DevExpress.XtraBars.BarItem SearchEditItem { get; set; } = new DevExpress.XtraBars.BarButtonItem();
        public DevExpress.XtraBars.Ribbon.ShowPageKeyTipsMode ShowPageKeyTipsMode { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar StatusBar { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool AllowTrimPageText { get; set; }
        public RibbonSearchMenuOptions OptionsSearchMenu { get; } = new RibbonSearchMenuOptions();
        public RibbonOptionsTouch OptionsTouch { get; } = new RibbonOptionsTouch();
        public SearchItemPosition SearchItemPosition { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
