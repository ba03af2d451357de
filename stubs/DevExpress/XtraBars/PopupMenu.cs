// Stand-in for DevExpress's PopupMenu (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, System.ComponentModel.ISupportInitialize
    {
        public DevExpress.XtraBars.LinksInfo LinksPersistInfo { get; } = new DevExpress.XtraBars.LinksInfo();
        public event EventHandler BeforePopup;
        public object Manager { get; set; }
        public string MenuCaption { get; set; }
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        /// <summary>
        /// This overload shows nothing and returns null in this stub, unlike DevExpress, where it
        /// opens the menu at the given screen point.
        /// </summary>
        public object ShowPopup(Point p0) => null;
        public DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; set; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void ShowPopup(Point screenPoint, Control owner) { BeforePopup?.Invoke(this, EventArgs.Empty); var strip = new ContextMenuStrip(); foreach (BarItemLink link in ItemLinks) { var item = link.Item; if (item == null || item.Visibility == BarItemVisibility.Never) continue; var menuItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled }; menuItem.Click += (s, e) => item.PerformClick(); strip.Items.Add(menuItem); } strip.Closed += (s, e) => strip.Dispose(); strip.Show(screenPoint); }
    }
}
