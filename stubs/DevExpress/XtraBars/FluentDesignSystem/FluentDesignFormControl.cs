// Stand-in for DevExpress's FluentDesignFormControl (DevExpress is not served): a Control; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormControl : FlowLayoutPanel, ISupportInitialize
    {
        public DevExpress.XtraBars.BarItems Items { get; } = new DevExpress.XtraBars.BarItems();
        public DevExpress.XtraBars.BarItemLinkCollection TitleItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public object FluentDesignForm { get; set; }
        public FluentDesignFormControl() { Dock = DockStyle.Top; AutoSize = true; }
        public FluentFormDefaultManager Manager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Title items become plain buttons, built once when the control is created, so later links
        /// don't appear and edit items never show, unlike DevExpress, which paints its title bar
        /// items.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var item in TitleItemLinks.Select(l => l.Item).Where(i => i.Visibility != BarItemVisibility.Never))
            {
                var b = new Button { Text = item.Caption, AutoSize = true, Enabled = item.Enabled };
                if (item is BarSubItem sub)
                {
                    var menu = new ContextMenuStrip();
                    foreach (var link in sub.LinksPersistInfo)
                    {
                        var linked = link.Item;
                        menu.Items.Add(new ToolStripMenuItem(link.Caption ?? linked.Caption, null, (s, e) => linked.PerformClick()) { Enabled = linked.Enabled });
                    }
                    b.Click += (s, e) => menu.Show(b, new Point(0, b.Height));
                }
                else if (item is BarEditItem) continue;
                else b.Click += (s, e) => item.PerformClick();
                Controls.Add(b);
            }
        }
    }
}
