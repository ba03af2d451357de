// Stand-in for Infragistics's ValueListItemsCollection (Infragistics is not served): the items of a value list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// A list of value-list items that raises Changed after every insert, removal or clear;
    /// FindByDataValue also accepts a value whose string form equals that of the item's value, so 5
    /// finds an item stored as "5".
    /// </summary>
    public class ValueListItemsCollection : System.Collections.ObjectModel.Collection<ValueListItem>
    {
        public event EventHandler Changed;
        public ValueListItem Add(object dataValue) => Add(dataValue, Convert.ToString(dataValue));
        public ValueListItem Add(object dataValue, string displayText) { var item = new ValueListItem(dataValue, displayText); Add(item); return item; }
        public void AddRange(IEnumerable<ValueListItem> items) { foreach (var i in items) Add(i); }
        public ValueListItem Insert(int index, object dataValue, string displayText) { var item = new ValueListItem(dataValue, displayText); Insert(index, item); return item; }
        public ValueListItem FindByDataValue(object dataValue) => this.FirstOrDefault(i => Equals(i.DataValue, dataValue) || Convert.ToString(i.DataValue) == Convert.ToString(dataValue));
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        public new void Add(ValueListItem item)
        {
            base.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new bool Remove(ValueListItem item)
        {
            bool removed = base.Remove(item);
            Changed?.Invoke(this, EventArgs.Empty);
            return removed;
        }

        public bool Contains(object dataValue) => this.Any(i => Equals(i.DataValue, dataValue) || (dataValue is string s && i.DisplayText == s));
        public void Remove(int index) => RemoveAt(index);
        /// <summary>The index of the item given, or of the first item whose data value is the value given; -1 when none.</summary>
        public int IndexOf(object value) { if (value is ValueListItem item) return IndexOf(item); for (int i = 0; i < Count; i++) if (Equals(this[i].DataValue, value)) return i; return -1; }
        public void Remove(string displayText) { foreach (var item in System.Linq.Enumerable.ToList(this)) if (item.DisplayText == displayText || Equals(item.DataValue, displayText)) { Remove(item); return; } }
    }
}
