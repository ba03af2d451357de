// Stand-in for Infragistics's UltraTabbedMdiManager (Infragistics is not served): a Component that gives each MDI child of its MdiParent a tab (in one tab group while any is open) and raises TabDisplayed as the child is shown, TabSelected as it is activated, TabClosing as it closes (cancelled, the form stays open) and TabClosed once it has closed. An error a handler lets escape goes to Application.ThreadException, as it would from the window message that raised it; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container.Add(this); }
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (value == mdiParent) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= ChildActivated;
                    foreach (MdiClient client in mdiParent.Controls.OfType<MdiClient>()) client.ControlAdded -= ChildAdded;
                }
                mdiParent = value;
                if (value != null)
                {
                    value.MdiChildActivate += ChildActivated;
                    foreach (MdiClient client in value.Controls.OfType<MdiClient>()) client.ControlAdded += ChildAdded;
                }
            }
        }
        public bool AllowMaximize { get; set; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public MdiClientBorderStyle BorderStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();
        public TabSettings TabSettings { get; } = new TabSettings();
        public List<MdiTabGroup> TabGroups { get; } = new List<MdiTabGroup>();
        /// <summary>The tab of the MDI parent's active child form, or null.</summary>
        public MdiTab ActiveTab => TabFromForm(MdiParent?.ActiveMdiChild);
        public Infragistics.Win.UltraWinTabbedMdi.MdiTab TabFromForm(System.Windows.Forms.Form p0) => TabGroups.SelectMany(g => g.Tabs).FirstOrDefault(t => t.Form == p0);
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupEventHandler InitializeTabGroup;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabClosed;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabDisplaying;
        public event Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventHandler TabClosing;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabDisplayed;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabSelected;
        public void BeginInit() { }
        public void EndInit() { }

        // A form made a child of the MDI parent gets its tab, shown with the form.
        private void ChildAdded(object sender, ControlEventArgs e)
        {
            if (!(e.Control is Form form) || TabFromForm(form) != null) return;
            var tab = new MdiTab { Form = form };
            if (TabGroups.Count == 0)
            {
                TabGroups.Add(new MdiTabGroup());
                Raise(() => InitializeTabGroup?.Invoke(this, new MdiTabGroupEventArgs(TabGroups[0])));
            }
            TabGroups[0].Tabs.Add(tab);
            EventHandler shown = null;
            shown = (s, a) =>
            {
                if (!form.Visible) return;
                form.VisibleChanged -= shown;
                Raise(() => TabDisplayed?.Invoke(this, new MdiTabEventArgs(tab)));
            };
            form.VisibleChanged += shown;
            form.FormClosing += (s, a) =>
            {
                var closing = new CancelableMdiTabEventArgs(tab);
                Raise(() => TabClosing?.Invoke(this, closing));
                a.Cancel |= closing.Cancel;
            };
            form.FormClosed += (s, a) =>
            {
                MdiTabGroup group = TabGroups.FirstOrDefault(g => g.Tabs.Remove(tab));
                if (group != null && group.Tabs.Count == 0) TabGroups.Remove(group);
                Raise(() => TabClosed?.Invoke(this, new MdiTabEventArgs(tab)));
            };
        }

        private void ChildActivated(object sender, EventArgs e)
        {
            MdiTab tab = ActiveTab;
            if (tab != null) Raise(() => TabSelected?.Invoke(this, new MdiTabEventArgs(tab)));
        }

        private static void Raise(Action raise)
        {
            try { raise(); }
            catch (Exception ex) { Application.OnThreadException(ex); }
        }
    }
}
