// Stand-in for Infragistics's ValueListItemsCollection (Infragistics is not served): a list of ValueListItem that tells its owner of changes; only called members.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class ValueListItemsCollection : List<ValueListItem>
    {
        /// <summary>Raised after items are added, removed or cleared.</summary>
        public event EventHandler Changed;

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            var item = new ValueListItem(dataValue);
            Add(item);
            return item;
        }

        public new void Add(ValueListItem item)
        {
            base.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new void AddRange(IEnumerable<ValueListItem> items)
        {
            base.AddRange(items);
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
    }
}
