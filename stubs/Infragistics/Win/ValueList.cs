// Stand-in for Infragistics's ValueList (Infragistics is not served): only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ValueList
    {
        public Infragistics.Win.ValueListItemsCollection ValueListItems { get; } = new Infragistics.Win.ValueListItemsCollection();
        public ValueList() { }
        public ValueList(int key) { }
        public ValueList Clone() { var copy = new ValueList(); copy.ValueListItems.AddRange(ValueListItems); return copy; }
        public Infragistics.Win.ValueListItem FindByDataValue(int p0) => default;
        public Infragistics.Win.ValueListSortStyle SortStyle { get; set; }
        public System.Collections.Generic.List<Infragistics.Win.ValueListItem> CheckedItems { get; set; } = new System.Collections.Generic.List<Infragistics.Win.ValueListItem>();
        public Infragistics.Win.ValueListItem SelectedItem { get; set; } = new Infragistics.Win.ValueListItem();
    }
}
