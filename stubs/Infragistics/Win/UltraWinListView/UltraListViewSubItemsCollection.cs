// Stand-in for Infragistics's UltraListViewSubItemsCollection (Infragistics is not served): an item's sub-items, by index or by the key of the list's sub-item column.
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
    public class UltraListViewSubItemsCollection
    {
        readonly UltraListViewItem item;
        readonly List<UltraListViewSubItem> list = new List<UltraListViewSubItem>();
        public UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }
        internal void Add(UltraListViewSubItem sub) { sub.Shown = ((ListViewItem)item).SubItems.Add(Convert.ToString(sub.Value)); list.Add(sub); }
        public int Count => list.Count;
        public UltraListViewSubItem this[int index] => list[index];
        public UltraListViewSubItem this[string key]
        {
            get
            {
                var i = (item.ListView as UltraListView)?.SubItemColumns.ToList().FindIndex(c => c.Key == key) ?? -1;
                while (i >= 0 && list.Count <= i) Add(new UltraListViewSubItem());
                return i >= 0 ? list[i] : null;
            }
        }
    }
}
