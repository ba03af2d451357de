// Stand-in for Infragistics's UltraListViewItemsCollection (Infragistics is not served): an IEnumerable<UltraListViewItem>; only called members.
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
    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly ListView view;
        public UltraListViewItemsCollection(ListView view) { this.view = view; }
        public int Count => view.Items.Count;
        public UltraListViewItem this[int index] => (UltraListViewItem)view.Items[index];
        public UltraListViewItem Add(UltraListViewItem item) { view.Items.Add(item); return item; }
        public void Clear() => view.Items.Clear();
        public UltraListViewItem Add(string text) => Add(new UltraListViewItem { Text = text });
        public UltraListViewItem Add(string key, object value) => Add(new UltraListViewItem { Key = key, Name = key, Value = value });
        public UltraListViewItemEnumerator GetEnumerator() => new UltraListViewItemEnumerator(view.Items.Cast<UltraListViewItem>().ToList());
        IEnumerator<UltraListViewItem> IEnumerable<UltraListViewItem>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public class UltraListViewItemEnumerator : UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator
        {
            public UltraListViewItemEnumerator(IList<UltraListViewItem> items) : base(items) { }
        }
        public void AddRange(Infragistics.Win.UltraWinListView.UltraListViewItem[] items) => view.Items.AddRange(items);
        public bool Exists(string key) => view.Items.Cast<ListViewItem>().Any(i => (i as UltraListViewItem)?.Key == key || i.Name == key);
        public void Remove(Infragistics.Win.UltraWinListView.UltraListViewItem item) => view.Items.Remove(item);
        public bool Contains(UltraListViewItem item) => System.Linq.Enumerable.Contains(this, item);
    }
}
