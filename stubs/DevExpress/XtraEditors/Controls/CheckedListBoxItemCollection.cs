// Stand-in for DevExpress's CheckedListBoxItemCollection (DevExpress is not served): a Collection<CheckedListBoxItem>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>Adds an unchecked item for each value, described by its text.</summary>
        public void AddRange(object[] values) { foreach (var v in values) Add(v); }
        /// <summary>Batches changes; the stand-in list redraws nothing, so there is nothing to hold back.</summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public CheckedListBoxItem Add(object value, string description) { var item = new CheckedListBoxItem(value, description); base.Add(item); return item; }
        public List<object> GetCheckedValues() => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(this, i => i.CheckState == CheckState.Checked), i => i.Value));
        /// <summary>Adds the item, or an unchecked item for a value, described by its text.</summary>
        public CheckedListBoxItem Add(object value) { var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value, Convert.ToString(value)); base.Add(item); return item; }
        public CheckedListBoxItem Add(object value, System.Windows.Forms.CheckState checkState) { var item = new CheckedListBoxItem(value, null, checkState); base.Add(item); return item; }
    }
}
