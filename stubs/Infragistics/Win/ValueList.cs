// Stand-in for Infragistics's ValueList (Infragistics is not served): a list of data values with their display texts.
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
    /// A key and its items; Clone copies only the key and each item's value and text.
    /// </summary>
    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public ValueList() { }
        public ValueList(int key) { Key = Convert.ToString(key); }
        public string Key { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public ValueListItem FindByDataValue(object dataValue) => ValueListItems.FindByDataValue(dataValue);
        public ValueList Clone() { var v = new ValueList { Key = Key }; foreach (var i in ValueListItems) v.ValueListItems.Add(i.DataValue, i.DisplayText); return v; }
        /// <summary>
        /// Always null in this stub, unlike Infragistics, which returns the matching item; an int
        /// argument binds to this overload rather than the object one.
        /// </summary>
        public Infragistics.Win.ValueListItem FindByDataValue(int p0) => default;
        public System.Collections.Generic.List<Infragistics.Win.ValueListItem> CheckedItems { get; set; } = new System.Collections.Generic.List<Infragistics.Win.ValueListItem>();
        public Infragistics.Win.ValueListItem SelectedItem { get; set; } = new Infragistics.Win.ValueListItem();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.CheckStyle CheckBoxStyle { get; set; }
        public int MaxDropDownItems { get; set; }
    }
}
