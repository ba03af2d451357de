// Stand-in for Infragistics's UltraListViewSubItem (Infragistics is not served): a sub-item value; it shows in the item's list row.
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
    public class UltraListViewSubItem
    {
        object value;
        public UltraListViewSubItem() { }
        public UltraListViewSubItem(object value) { this.value = value; }
        public UltraListViewSubItem(object value, object tag) { this.value = value; Tag = tag; }
        internal ListViewItem.ListViewSubItem Shown { get; set; }
        public object Value { get => value; set { this.value = value; if (Shown != null) Shown.Text = Convert.ToString(value); } }
        public object Tag { get; set; }
        public string Text { get; set; }
    }
}
