// Stand-in for Infragistics's UltraExplorerBar (Infragistics is not served): a Panel; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Infragistics.Win.DefaultableBoolean AcceptsFocus { get; set; }
        public object AutoScrollStyle { get; set; }
        /// <summary>The item with the key in any group, or null.</summary>
        public UltraExplorerBarItem GetItemByKey(string p0) { foreach (var g in Groups) foreach (var i in g.Items) if (i.Key == p0) return i; return null; }
        public int GroupSpacing { get; set; }
        /// <summary>
        /// Never raised in this stub, unlike Infragistics, which raises it when an item is clicked.
        /// </summary>
        public event Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler ItemClick;
        public int NavigationCurrentGroupAreaMinHeight { get; set; }
        public object NavigationPaneExpansionMode { get; set; }
        public object StateButtonCheckStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public object ViewStyle { get; set; }
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupSettings GroupSettings { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupSettings();
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupsCollection Groups { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupsCollection();
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemSettings ItemSettings { get; set; } = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItemSettings();
        public Infragistics.Win.Margins Margins { get; set; } = new Infragistics.Win.Margins();
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
    }
}
