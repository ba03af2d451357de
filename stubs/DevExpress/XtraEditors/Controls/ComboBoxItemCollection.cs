// Stand-in for DevExpress's ComboBoxItemCollection (DevExpress is not served): a list of object; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : List<object>
    {
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public List<object> GetCheckedValues() => this.OfType<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        /// <summary>Adds each item of any collection (an int[] too, which is no IEnumerable&lt;object&gt;).</summary>
        public void AddRange(System.Collections.ICollection items) { foreach (var item in items) Add(item); }
    }
}
