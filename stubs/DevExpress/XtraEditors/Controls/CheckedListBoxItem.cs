// Stand-in for DevExpress's CheckedListBoxItem (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public object Value { get; set; }
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public string Description { get; set; }
        public override string ToString() => Description ?? System.Convert.ToString(Value);
        /// <summary>
        /// Enabled starts false in this stub, unlike DevExpress, where a new item is enabled.
        /// </summary>
        public bool Enabled { get; set; }
    }
}
