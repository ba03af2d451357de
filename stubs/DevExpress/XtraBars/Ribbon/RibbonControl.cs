// Stand-in for DevExpress's RibbonControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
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
        public object SelectedPage { get; set; }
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
    }
}
