// Stand-in for DevExpress's NavigationPageCollection (DevExpress is not served): the pages of a TabPane, each shown as one of its controls; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageCollection : System.Collections.ObjectModel.Collection<NavigationPageBase>
    {
        private readonly TabPane owner;
        public NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var page in pages) Add(page); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); item.Dock = DockStyle.Fill; owner.Controls.Add(item); if (owner.SelectedPage == null) owner.SelectedPage = item; else item.Visible = false; }
        public void ForEach(Action<NavigationPageBase> action) { foreach (var page in this) action(page); }
    }
}
