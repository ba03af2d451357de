// Stand-in for Infragistics's UltraTabbedMdiManager (Infragistics is not served): a Component; only called members.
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
        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container.Add(this); }
        public Form MdiParent { get; set; }
        public bool AllowMaximize { get; set; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public MdiClientBorderStyle BorderStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();
        public TabSettings TabSettings { get; } = new TabSettings();
        public List<MdiTabGroup> TabGroups { get; } = new List<MdiTabGroup>();
        /// <summary>The tab of the MDI parent's active child form, or null.</summary>
        public MdiTab ActiveTab => MdiParent?.ActiveMdiChild == null ? null : TabGroups.SelectMany(g => g.Tabs).FirstOrDefault(t => t.Form == MdiParent.ActiveMdiChild) ?? new MdiTab { Form = MdiParent.ActiveMdiChild };
        public Infragistics.Win.UltraWinTabbedMdi.MdiTab TabFromForm(System.Windows.Forms.Form p0) => default;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupEventHandler InitializeTabGroup;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabClosed;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabDisplaying;
        public event Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventHandler TabClosing;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabDisplayed;
        public event Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler TabSelected;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
