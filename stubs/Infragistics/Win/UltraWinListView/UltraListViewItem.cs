// Stand-in for Infragistics's UltraListViewItem (Infragistics is not served): an item and its sub-items by column key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem : ListViewItem
    {
        object value;
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems) : base(Convert.ToString(value)) { this.value = value; SubItems = new UltraListViewSubItemsCollection(this); foreach (var s in subItems ?? new UltraListViewSubItem[0]) SubItems.Add(s); }
        public object Value { get => value; set { this.value = value; Text = Convert.ToString(value); } }
        public new UltraListViewSubItemsCollection SubItems { get; }
        public void Activate() { Selected = true; Focused = true; }
        public object Tag { get; set; }
        /// <summary>
        /// Stored only in this stub: setting it does not tick the item's check box in the view,
        /// unlike Infragistics.
        /// </summary>
        public CheckState CheckState { get; set; }
        public bool IsSelected { get; set; }
        public UltraListViewItem() { }
        public UltraListViewItem(object value, object[] subItemValues) : this(value, subItemValues?.Select(v => new UltraListViewSubItem(v)).ToArray()) { }
        public UltraListViewItem(object value) { Value = value; }
        public UltraListViewItem Clone() => (UltraListViewItem)MemberwiseClone();
        public string Key { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public string Text { get; set; }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, Infragistics.Win.Appearance appearance) : this(value, subItems) { if (appearance != null) Appearance = appearance; }
        /// <summary>The item seen as the suite's keyed object: its Key and Tag are the item's.</summary>
        public static explicit operator Infragistics.Shared.KeyedSubObjectBase(UltraListViewItem item) => new Keyed(item);
        sealed class Keyed : Infragistics.Shared.KeyedSubObjectBase
        {
            readonly UltraListViewItem item;
            public Keyed(UltraListViewItem item) { this.item = item; }
            public override string Key { get => item.Key; set => item.Key = value; }
            public override object Tag { get => item.Tag; set => item.Tag = value; }
        }
    }
}
