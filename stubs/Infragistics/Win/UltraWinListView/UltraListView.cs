// Stand-in for Infragistics's UltraListView (Infragistics is not served): a details list view with keyed sub-item columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView, ISupportInitialize
    {
        public UltraListView() { base.View = System.Windows.Forms.View.Details; FullRowSelect = true; }
        public UltraListViewItem ActiveItem => base.SelectedItems.Count > 0 ? base.SelectedItems[0] as UltraListViewItem : null;
        public new UltraListViewItemsCollection Items => new UltraListViewItemsCollection(this);
        public new UltraListViewCheckedItemsCollection CheckedItems => new UltraListViewCheckedItemsCollection(this);
        public new UltraListViewSelectedItemsCollection SelectedItems => new UltraListViewSelectedItemsCollection(this);
        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems)); }
        public UltraListViewSubItemColumn MainColumn { get; } = new UltraListViewSubItemColumn("Main");
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; } = new UltraListViewSubItemColumnsCollection();
        public DefaultableBoolean GroupHeadersVisible { get; set; }
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public ViewSettingsDetails ViewSettingsDetails { get; } = new ViewSettingsDetails();
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// Only Details and List reach the underlying ListView in this stub; any other style, such
        /// as Icons, Tiles or Thumbnails in Infragistics, is shown as List.
        /// </summary>
        public new UltraListViewStyle View { get => base.View == System.Windows.Forms.View.Details ? UltraListViewStyle.Details : UltraListViewStyle.List; set => base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.List; }
        public event ItemActivatingEventHandler ItemActivating;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Headers are built once, when the control is created and has no columns, so sub-item
            // columns added later never get a header in this stub, unlike Infragistics, where a
            // column shows as soon as it is added.
            if (Columns.Count == 0) { Columns.Add(MainColumn.Text ?? "", MainColumn.Width); foreach (var c in SubItemColumns) Columns.Add(c.Text ?? c.Key, c.Width); }
        }
        protected override void OnItemActivate(EventArgs e) { base.OnItemActivate(e); if (ActiveItem != null) ItemActivating?.Invoke(this, new ItemActivatingEventArgs(ActiveItem)); }
        /// <summary>
        /// This stub never raises this event or ItemActivated, ItemCheckStateChanging and
        /// ItemDoubleClick, unlike Infragistics, which raises them on user action.
        /// </summary>
        public event Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public event Infragistics.Win.UltraWinListView.ItemActivatedEventHandler ItemActivated;
        public event Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler ItemCheckStateChanging;
        public event Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler ItemDoubleClick;
        public Infragistics.Win.UltraWinListView.UltraListViewItem ItemFromPoint(int x, int y, bool includeSubItems) => GetItemAt(x, y) as UltraListViewItem;
        public Infragistics.Win.UltraWinListView.UltraListViewListViewSettings ViewSettingsList { get; set; } = new Infragistics.Win.UltraWinListView.UltraListViewListViewSettings();
        public Infragistics.Win.AppearancesCollection Appearances { get; } = new Infragistics.Win.AppearancesCollection();
        public bool UseAppStyling { get; set; }
        public int ScrollbarSmallChangeHorizontal { get; set; }
        public int ScrollbarSmallChangeVertical { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; } = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
